namespace Zalvotia.Ics.MixingPile.Enums
{
    /// <summary>
    /// 记录升降状态
    /// </summary>
    public enum MixingPileRecordDownUpStatus
    {
        /// <summary>
        /// 下沉
        /// </summary>
        Down = 0,

        /// <summary>
        /// 上拔
        /// </summary>
        Up = 1
    }
}
