namespace Zalvotia.Ics.MixingPile.Enums
{
    /// <summary>
    /// 桩报警状态
    /// </summary>
    public enum MixingPileRecordAlarmState
    {
        /// <summary>
        /// 正常
        /// </summary>
        Normal = 0,

        /// <summary>
        /// 报警
        /// </summary>
        Alarm = 1
    }
}
