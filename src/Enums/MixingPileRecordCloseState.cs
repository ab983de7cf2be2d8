namespace Zalvotia.Ics.MixingPile.Enums
{
    /// <summary>
    /// 钻孔状态
    /// </summary>
    public enum MixingPileRecordCloseState
    {
        /// <summary>
        /// 开孔
        /// </summary>
        Open = 0,

        /// <summary>
        /// 封孔
        /// </summary>
        Closed = 1
    }
}
