namespace Zalvotia.Ics.MixingPile.Clients
{
    /// <summary>
    /// 客户端状态
    /// </summary>
    public enum ClientStatus
    {
        /// <summary>
        /// 活动
        /// </summary>
        Active = 0,

        /// <summary>
        /// 归档
        /// </summary>
        Archived = 1
    }
}
