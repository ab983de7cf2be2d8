/*
 * Holds a multi-tenant snapshot of a pile under construction. It stores the device code, the pile
 * number, the start and latest reading times, three integer status flags, and measured values such
 * as pulp, ash, current, pressure, depth, flow and angles. The measured values are nullable
 * floats, so a missing reading can be stored as null and kept apart from 0. The design, speed and
 * depth-plan values further down are plain floats that default to 0. The class declares no
 * constructor, so every field is set through its public setter.
 */
using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingPile.Records
{
    /// <summary>
    /// 实时桩数据
    /// </summary>
    public class PileRealTimeData : Entity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// Unlike EquipmentNo on the heartbeat, this string has no MaxLength attribute, so no
        /// length limit is declared here.
        /// </summary>
        public string EquipmentCode { get; set; }

        public string ConstructionStakeNum { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime RealTime { get; set; }

        /// <summary>
        /// These status codes are plain ints. The fields with the same names on MixingPileDetail
        /// document 0/1 as not recording/recording and 0 as broken or blocked, with 1 meaning
        /// normal. Nothing here enforces those values.
        /// </summary>
        public int RecordStatus { get; set; }

        public int PipeStatus { get; set; }

        public int NozzleStatus { get; set; }

        /// <summary>
        /// This field is nullable, so null and 0 are different states and readers must handle the
        /// missing case separately.
        /// </summary>
        public float? WaterAshRatio { get; set; }

        public float? SegmentPulp { get; set; }

        public float? SegmentAsh { get; set; }

        public float? TotalPulp { get; set; }

        public float? TotalAsh { get; set; }

        public float? Electricity { get; set; }

        public float? Density { get; set; }

        public float? Pressure { get; set; }

        public float? Speed { get; set; }

        public float? CurrentDepth { get; set; }

        public float? MaxDepth { get; set; }

        public float? Flow { get; set; }

        public float? XAngle { get; set; }

        public float? YAngle { get; set; }

        /// <summary>
        /// Single-precision float keeps about 7 significant digits. A longitude near 120 therefore
        /// keeps only about four decimal places.
        /// </summary>
        public float? Longitude { get; set; }

        public float? Latitude { get; set; }

        /// <summary>
        /// 最大垂直度
        /// </summary>
        public float MaxVertical { get; set; }

        /// <summary>
        /// 设计桩长
        /// </summary>
        public float DesignStakeLong  {get;set;}
        /// <summary>
        /// 下沉速度
        /// </summary>
        public float DownSpeed { get; set; }
        /// <summary>
        /// 上拔速度
        /// </summary>
        public float UpSpeed { get; set; }
        /// <summary>
        /// 平均下沉速度
        /// </summary>
        public float AverageDown { get; set; }
        /// <summary>
        /// 平均上拔速度
        /// </summary>
        public float AverageUp { get; set; }
        /// <summary>
        /// 钻头最大电流
        /// </summary>
        public float MaxTipElectricity { get; set; }

        /// <summary>
        /// 第一次拟下钻头深度
        /// </summary>
        public float StartDepth { get; set; }

        /// <summary>
        /// 复搅拟下钻头深度
        /// </summary>
        public float AgainDepth { get; set; }

        /// <summary>
        /// 施工桩长
        /// </summary>
        public float ConstructionStakeLong { get; set; }

        /// <summary>
        /// 设计浆液总量
        /// </summary>
        public float DesignMPulp { get; set; }

        /// <summary>
        /// 设计灰量总量
        /// </summary>
        public float DesignMAsh { get; set; }
    }
}
