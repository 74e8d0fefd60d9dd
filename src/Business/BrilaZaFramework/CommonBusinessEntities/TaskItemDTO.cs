namespace CALNERO.ServicesEntities
{
    /// <summary>
    /// 任务项参数
    /// </summary>
    public class TaskItemDTO
    {
        /// <summary>
        /// 运行任务
        /// </summary>
        public void Run()
        {
            this.TaskObject.Run();
            this.State = TaskItemState.Run;
        }

        /// <summary>
        /// 停止任务
        /// </summary>
        public void Stop()
        {
            State = TaskItemState.Stop;
        }

        /// <summary>
        /// 暂停任务
        /// </summary>
        public void Pause()
        {
            State = TaskItemState.Suspense;
        }

        /// <summary>
        /// 继续任务
        /// </summary>
        public void Continue()
        {
            State = TaskItemState.Run;
        }

        /// <summary>
        /// 任务标识
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 任务状态 
        /// </summary>
        public TaskItemState State { get; set; }

        /// <summary>
        /// 任务对象
        /// </summary>
        public TaskBaseDTO TaskObject { get; set; }
    }
}
