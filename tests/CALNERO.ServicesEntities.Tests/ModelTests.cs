using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using Xunit;

namespace CALNERO.ServicesEntities.Tests
{
    public class ModelTests
    {
        private static List<string> Watch(INotifyPropertyChanged model)
        {
            List<string> names = new List<string>();
            // The handler stays attached for the model's lifetime, and names are added in the
            // order the setters raise them.
            model.PropertyChanged += (sender, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void ModelsRaiseOnlyWhenTheValueChanges()
        {
            ColSetMainModel col = new ColSetMainModel();
            FilterSetDetailModel detail = new FilterSetDetailModel();
            FilterSetMailModel mail = new FilterSetMailModel();
            GroupSetModel group = new GroupSetModel();
            List<string> colNames = Watch(col), detailNames = Watch(detail), mailNames = Watch(mail), groupNames = Watch(group);

            // The same values are assigned twice, but each name appears once in the expected
            // lists, so the second pass must raise nothing.
            for (int i = 0; i < 2; i++)
            {
                col.cPrjName = "P1";
                col.bDefault = true;
                detail.FilterBy = true;
                mail.cProjectName = "P1";
                mail.bPublic = true;
                mail.bDefault = true;
                mail.bViewDet = true;
                mail.bViewSum = true;
                group.bGroupBy = true;
                group.cSortType = "ASC";
                group.iSortPRI = 3;
            }

            Assert.Equal(new[] { "cPrjName", "bDefault" }, colNames);
            Assert.Equal(new[] { "FilterBy" }, detailNames);
            Assert.Equal(new[] { "cProjectName", "bPublic", "bDefault", "bViewDet", "bViewSum" }, mailNames);
            Assert.Equal(new[] { "bGroupBy", "cSortType", "iSortPRI" }, groupNames);
        }

        [Fact]
        public void TodoAndWorkFlowItemsRaiseOnEverySetAndFormatTheirLimits()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            TodoTaskEntity todo = new TodoTaskEntity();
            MyWorkFlowEntity flow = new MyWorkFlowEntity();
            List<string> todoNames = Watch(todo), flowNames = Watch(flow);

            // BillCode is assigned the same value twice, and unlike the settings models, both
            // assignments are expected to notify.
            todo.BillCode = flow.BillCode = "SO01";
            todo.BillCode = flow.BillCode = "SO01";
            todo.DueLimit = 2.5;
            flow.DueLimit = 3;
            todo.AuditLimit = flow.AuditLimit = 1.5;

            // Setting DueLimit also raises DueLimitString, while setting AuditLimit raises only
            // AuditLimit.
            Assert.Equal(new[] { "BillCode", "BillCode", "DueLimit", "DueLimitString", "AuditLimit" }, todoNames);
            Assert.Equal(todoNames, flowNames);
            // DueLimit is shown as whole hours and minutes: 2.5 gives 2 and 30, 3 gives 3 and 0,
            // and 0.25 gives 0 and 15. AuditLimitString keeps the decimal form.
            Assert.Equal("2小时30分钟", todo.DueLimitString);
            Assert.Equal("3小时0分钟", flow.DueLimitString);
            Assert.Equal("1.5小时", todo.AuditLimitString);
            Assert.Equal("1.5小时", flow.AuditLimitString);
            flow.DueLimit = 0.25;
            Assert.Equal("0小时15分钟", flow.DueLimitString);

            // Under a comma-decimal culture, 2.999 hours is about 179.94 minutes. The expected 3
            // and 0 show that the minutes are rounded and carried into the hour, not truncated to
            // 2 and 59.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            todo.DueLimit = flow.DueLimit = 2.999;
            Assert.Equal("3小时0分钟", todo.DueLimitString);
            Assert.Equal("3小时0分钟", flow.DueLimitString);
        }
    }
}
