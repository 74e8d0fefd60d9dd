/*
 * Checks the task DTOs, which keep their fields in a ValueList keyed by name. A DTO built from
 * another task shares that list, so a value set through one type reads back through any other, and
 * Clone shares the list too. Absent keys give fixed defaults. CountingTask and TaskItemDTO check
 * that an item runs its task once and that pause, continue and stop change only its state.
 */
using System;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class TaskTests
    {
        /// <summary>
        /// Counts Run calls, so the test can show that Continue and Stop do not run the task again.
        /// </summary>
        private class CountingTask : TaskBaseDTO
        {
            public int Runs;

            public override void Run()
            {
                Runs++;
            }
        }

        [Fact]
        public void TaskDtosReadAndWriteTheirFieldsInOneValueList()
        {
            TaskBaseDTO task = new TaskBaseDTO { TaskID = "t1", TaskType = TaskType.Business, TaskState = TaskItemState.Suspense };
            BusinessTaskDTO business = new BusinessTaskDTO(task) { UsedUser = "u1,u2", IsAutoNotice = true, BusinessEntityID = 42 };
            AsynAccountTaskDTO asyn = new AsynAccountTaskDTO(task) { BillID = 7, BillName = "SaleOrder" };
            AlertDataDTO alert = new AlertDataDTO(task) { AlertCode = "A1" };

            // The constructors that take another task share its ValueList rather than copying it.
            Assert.Same(task.ValueList, business.ValueList);
            Assert.Same(task.ValueList, alert.ValueList);
            Assert.Equal("t1", alert.TaskID);
            Assert.Equal(TaskType.Business, asyn.TaskType);
            Assert.Equal(TaskItemState.Suspense, business.TaskState);
            // UsedUser is stored under its own name as the key.
            Assert.Equal("u1,u2", task.ValueList["UsedUser"]);
            // Because all four objects share one list, each DTO type reads fields set through
            // another type; for example, new AlertDataDTO(business) still finds the AlertCode set
            // through alert.
            Assert.True(new BusinessTaskDTO(alert).IsAutoNotice);
            Assert.Equal(42, new BusinessTaskDTO(asyn).BusinessEntityID);
            Assert.Equal(7, new AsynAccountTaskDTO(alert).BillID);
            Assert.Equal("A1", new AlertDataDTO(business).AlertCode);
        }

        [Fact]
        public void AbsentFieldsGiveTheirDefaults()
        {
            BusinessTaskDTO business = new BusinessTaskDTO();
            AsynAccountTaskDTO asyn = new AsynAccountTaskDTO();
            AlertDataDTO alert = new AlertDataDTO();

            // With no stored values, TaskType reads Other, TaskState reads None, the ids read -1,
            // the strings are empty, the notify list is null and PlanSchedule is a new object.
            Assert.Equal(TaskType.Other, business.TaskType);
            Assert.Equal(TaskItemState.None, business.TaskState);
            Assert.Equal(-1, business.BusinessEntityID);
            Assert.False(business.IsAutoNotice);
            Assert.Equal(string.Empty, business.UsedUserType);
            Assert.Equal(-1, asyn.BillID);
            Assert.Equal(-1, asyn.AccountTemplateID);
            Assert.Equal(string.Empty, asyn.OperType);
            Assert.Equal(string.Empty, alert.ViewName);
            Assert.Null(alert.lstOnComming);
            Assert.Equal(string.Empty, alert.cAccID);
            Assert.NotNull(alert.PlanSchedule);
        }

        [Fact]
        public void CloneSharesTheValueList()
        {
            TaskBaseDTO task = new TaskBaseDTO { TaskName = "Nightly" };
            // Clone returns a new object that shares the ValueList, so setting ExecServerID on the
            // clone shows on the original.
            TaskBaseDTO clone = task.Clone();
            clone.ExecServerID = "srv";

            Assert.NotSame(task, clone);
            Assert.Equal("Nightly", clone.TaskName);
            Assert.Equal("srv", task.ExecServerID);
        }

        [Fact]
        public void TaskItemRunsItsTaskAndSetsItsState()
        {
            CountingTask task = new CountingTask();
            TaskItemDTO item = new TaskItemDTO { TaskObject = task };

            // Run calls the task's Run once and sets State to Run.
            item.Run();
            Assert.Equal(1, task.Runs);
            Assert.Equal(TaskItemState.Run, item.State);
            item.Pause();
            Assert.Equal(TaskItemState.Suspense, item.State);
            item.Continue();
            Assert.Equal(TaskItemState.Run, item.State);
            item.Stop();
            Assert.Equal(TaskItemState.Stop, item.State);
            Assert.Equal(1, task.Runs);
        }

        [Fact]
        public void ServiceEntryClonesToASeparateCopy()
        {
            ECServiceDTO entry = new ECServiceDTO { cAccID = "001", cName = "Payroll", nHour = 2, dInureDay = new DateTime(2026, 12, 1) };
            // Both Clone and the ICloneable form give separate copies, so renaming the clone
            // leaves the original's name unchanged.
            ECServiceDTO clone = entry.Clone();
            clone.cName = "Changed";
            ECServiceDTO viaInterface = (ECServiceDTO)((ICloneable)entry).Clone();

            Assert.Equal("Payroll", entry.cName);
            Assert.Equal(2, clone.nHour);
            Assert.NotSame(entry, viaInterface);
            Assert.Equal(new DateTime(2026, 12, 1), viaInterface.dInureDay);
            Assert.Equal("Payroll", viaInterface.cName);
        }
    }
}
