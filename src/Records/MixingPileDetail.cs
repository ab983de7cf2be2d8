using System;
using Zalvotia.Ics.MixingPile.Enums;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingPile.Records
{
    /// <summary>
    /// 施工详情
    /// </summary>
    public class MixingPileDetail : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// The constructor below does not take an equipment id, so EquipmentId stays Guid.Empty
        /// unless set afterwards.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 设备GUID
        /// </summary>
        public Guid EquipmentId { get; set; }

        /// <summary>
        /// 测试记录详细对应的 施工 GUID
        /// </summary>
        public Guid RecordId { get; set; }

        /// <summary>
        /// 服务端接受数据时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 设备 记录时间，施工时间： YYYY - MM - DD HH : mm : ss 
        /// </summary>
        public DateTime RecordTime { get; set; }

        /// <summary>
        /// 当前深度 单位 : 米(m)
        /// </summary>
        public float Depth { get; set; }

        /// <summary>
        /// 水量。  单位：升(L)。 如果记录状态(记录状态（0： 不记录： 1： 记录）) 为1时
        /// </summary>
        public float Flow { get; set; }

        /// <summary>
        /// 浆液吨数。  单位：吨(t)。 如果记录状态(记录状态（0： 不记录： 1： 记录）) 为1时
        /// </summary>
        public float Pulpvolume { get; set; }

        /// <summary>
        /// 灰量。  单位：包。 如果记录状态(记录状态（0： 不记录： 1： 记录）) 为1时
        /// </summary>
        public float Ashquantity { get; set; }

        /// <summary>
        /// 过程最大电流  ，当过程数据中包含过程衡量时
        /// </summary>
        public float MaxOutRodEle { get; set; }

        /// <summary>
        /// 当前电流
        /// </summary>
        public float OutRodEle { get; set; }

        /// <summary>
        /// 最大进轴电流  ，当过程数据中包含过程衡量时
        /// </summary>
        public float MaxInRodEle { get; set; }

        /// <summary>
        /// 进轴电流  ，当过程数据中包含过程衡量时
        /// </summary>
        public float InRodEle { get; set; }

        /// <summary>
        /// 设备压力 单位: 兆帕(MPa)
        /// </summary>
        public float Pressure { get; set; }

        /// <summary>
        /// 桩成段密度，当过程数据中包含过程衡量时。  单位  ： 吨每立方米(t/m3)
        /// </summary>
        public float SegmentDensity { get; set; }

        /// <summary>
        /// 桩成段龄期: 小时(h)
        /// </summary>
        public float SegmentAge { get; set; }

        /// <summary>
        /// 记录升降速度，过程衡量 ,
        /// </summary>
        public float DownUpSpeed { get; set; }

        /// <summary>
        /// 记录升降状态
        /// </summary>
        public MixingPileRecordDownUpStatus DownUpStatus { get; set; }

        /// <summary>
        /// 记录状态: 0: 不记录; 1: 记录记录数据,包含施工时间、深度、水量、浆液吨数、灰量。
        /// 如果记录状态对应的值为1， 包含过程衡量功能中的升降速度、最大电流、过程电流、最大进轴电流、进轴电流、正常电流、桩成段密度、顶进速度、站成段数据的压力的值 为 0
        /// </summary>
        public int RecordStatus { get; set; }

        /// <summary>
        /// 钻杆异常状态: 0:断裂;  1:正常
        /// </summary>
        public int PipeStatus { get; set; }

        /// <summary>
        /// 钻头堵塞状态: 0: 堵塞;   1: 正常
        /// </summary>
        public int NozzleStatus { get; set; }

        /// <summary>
        /// 动转杆速度:  单位 : 转/每分钟 （ r / min）
        /// </summary>
        public float RodSpeed { get; set; }

        /// <summary>
        /// 正常转杆速度: 单位 ：转/每分钟 （r / min）
        /// </summary>
        public float MaxRodSpeed { get; set; }

        /// <summary>
        /// 最大下沉速度 ：  单位 ：米每分钟 （m / min）
        /// </summary>
        public float MaxDownSpeed { get; set; }

        /// <summary>
        /// 最大上拔速度: 单位  ：米每分钟 （m / min）
        /// </summary>
        public float MaxUpSpeed { get; set; }

        /// <summary>
        /// 桩成段密度: 单位: 吨每立方米(t/m3)
        /// </summary>
        public float Density { get; set; }

        /// <summary>
        /// 最大垂直度: 单位：1/200
        /// </summary>
        public float MaxVertical { get; set; }

        /// <summary>
        /// X轴方向角度
        /// </summary>
        public float XDipangle { get; set; }

        /// <summary>
        /// Y轴方向角度
        /// </summary>
        public float YDipangle { get; set; }

        /// <summary>
        /// Public, unlike the other entities, so this detail can also be built empty and filled by
        /// property.
        /// </summary>
        public MixingPileDetail()
        {

        }


        /// <summary>
        /// RecordStatus, PipeStatus, NozzleStatus, SegmentDensity and SegmentAge are not parameters
        /// and keep their zero defaults; a zero PipeStatus or NozzleStatus reads as broken or
        /// blocked by the documented codes, so set them explicitly.
        /// </summary>
        public MixingPileDetail(Guid id, Guid? tenantId, Guid recordId, DateTime serverTime, DateTime recordTime, float depth, float flow, float pulpvolume, float ashquantity, float maxOutRodEle, float outRodEle, float maxInRodEle, float inRodEle, float pressure, float downUpSpeed, MixingPileRecordDownUpStatus downUpStatus, float rodSpeed, float maxRodSpeed, float maxDownSpeed, float maxUpSpeed, float density, float maxVertical, float xDipangle, float yDipangle) : base(id)
        {
            TenantId = tenantId;
            RecordId = recordId;
            ServerTime = serverTime;
            RecordTime = recordTime;
            Depth = depth;
            Flow = flow;
            Pulpvolume = pulpvolume;
            Ashquantity = ashquantity;
            MaxOutRodEle = maxOutRodEle;
            OutRodEle = outRodEle;
            MaxInRodEle = maxInRodEle;
            InRodEle = inRodEle;
            Pressure = pressure;
            DownUpSpeed = downUpSpeed;
            DownUpStatus = downUpStatus;
            RodSpeed = rodSpeed;
            MaxRodSpeed = maxRodSpeed;
            MaxDownSpeed = maxDownSpeed;
            MaxUpSpeed = maxUpSpeed;
            Density = density;
            MaxVertical = maxVertical;
            XDipangle = xDipangle;
            YDipangle = yDipangle;
        }
    }
}
