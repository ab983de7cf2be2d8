using System;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.MixingPile.Enums;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingPile.Records
{
    /// <summary>
    /// 施工记录
    /// </summary>
    public class MixingPileRecord : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// All string columns below except ReMark share the 64 character code limit.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 设备GUID
        /// </summary>
        public Guid EquipmentId  { get; set; }

        /// <summary>
        /// 测试记录创建时间 施工 GUID主键
        /// </summary>
        public DateTime CreateTime  { get; set; }

        /// <summary>
        /// 桩长
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Code)]
        public string Model   { get; set; }

        /// <summary>
        /// 施工桩编号
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Code)]
        public string PileNo   { get; set; }

        /// <summary>
        /// 指派钻机名称   
        /// 设备 名称
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Code)]
        public string Name      { get; set; }

        /// <summary>
        /// 指派钻机编号  
        /// 设备 编号
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Code)]
        public string Number  { get; set; }

        /// <summary>
        /// 施工班组编号  
        /// 设备 备案卡
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Code)]
        public string PiledriverNo   { get; set; }

        /// <summary>
        /// 重复施工次数
        /// 当前测试重复出现的次数（体现在同一个桩编号同一个班组编号出现多次时）：首次施工为0
        /// </summary>
        public int RepeatNumber   { get; set; }

        /// <summary>
        /// 测试空钻深度
        /// 当前对应的测试记录空钻深度。 有效范围1—80米（一般不超过5米）。   单位：米(m)
        /// </summary>
        public float EmptyStirDepth   { get; set; }

        /// <summary>
        /// 测试开始时间
        /// 当前对应的测试记录开始时间，精确到秒
        /// </summary>
        public DateTime BeginTime   { get; set; }

        /// <summary>
        /// 测试结束时间
        /// 当前对应的测试记录结束时间，精确到秒
        /// </summary>
        public DateTime EndTime   { get; set; }

        /// <summary>
        /// 总价测试时间
        /// 当前对应的测试记录的总价测试时间。  单位：分钟
        /// </summary>
        public int SumTime   { get; set; }

        /// <summary>
        /// 水灰比
        /// 当前对应的测试记录的水灰比 不能为0。单位：比
        /// </summary>
        public float WaterCementRatio   { get; set; }

        /// <summary>
        /// 测试总加固深度
        /// 当前对应的测试记录对应的总深度。 单位：米(m)
        /// </summary>
        public float SumDepth2   { get; set; }

        /// <summary>
        /// 测试总加固深度
        /// 当前对应的测试记录对应的总深度。 单位：米(m)
        /// </summary>
        public float SumDepth   { get; set; }
        
        /// <summary>
        /// 下沉速度 没有则为-1
        /// 当前对应的测试记录的平均下沉速度。
        /// </summary>
        public float AverageDown   { get; set; }

        /// <summary>
        /// 下沉速度 没有则为-1
        /// 当前对应的测试记录的平均下沉速度。
        /// </summary>
        public float AverageDown1  { get; set; }

        /// <summary>
        /// 下沉速度 没有则为-1
        /// 当前对应的测试记录的平均下沉速度。
        /// </summary>
        public float AverageDown3  { get; set; }
        /// <summary>
        /// 两次重复下沉、上拔速度
        /// 当前对应的测试记录的平均上拔速度。 如果数据中记录升降速度，则以数据中的升降速度的绝对值为准
        /// </summary>
        public float AverageUp  { get; set; }

        /// <summary>
        /// 两次重复下沉、上拔速度
        /// 当前对应的测试记录的平均上拔速度。 如果数据中记录升降速度，则以数据中的升降速度的绝对值为准
        /// </summary>
        public float AverageUp2  { get; set; }

        /// <summary>
        /// 两次重复下沉、上拔速度
        /// 当前对应的测试记录的平均上拔速度。 如果数据中记录升降速度，则以数据中的升降速度的绝对值为准
        /// </summary>
        public float AverageUp4  { get; set; }

        /// <summary>
        /// 总浆液吨数  在本次施工记录中施工形成的总的浆液吨数。  单位：吨(t)
        /// </summary>
        public float SumPulpvolume  { get; set; }

        /// <summary>
        /// 平均浆液吨数
        /// 单位：吨(t)
        /// </summary>
        public float AveragePulpvolume  { get; set; }

        /// <summary>
        /// 总灰量
        /// 本次施工提供的灰量。 包
        /// </summary>
        public float SumAshquantity  { get; set; }

        /// <summary>
        /// 平均灰量 
        /// 单位：桶
        /// </summary>
        public float AverageAshquantity  { get; set; }

        /// <summary>
        /// 垂直度，过程衡量的数据
        /// </summary>
        public float MaxVertical  { get; set; }

        /// <summary>
        /// 过程最大电流，当有过程衡量的数据
        /// </summary>
        public float MaxOutRodEle  { get; set; }

        /// <summary>
        /// 结束电流，     当记录过程数据中包含过程衡量时
        /// </summary>
        public float EndCurrent  { get; set; }

        /// <summary>
        /// 设备压力
        /// </summary>
        public float Pressure  { get; set; }

        /// <summary>
        /// 记录旋喷段密度
        /// </summary>
        public float Density  { get; set; }

        /// <summary>
        /// 桩路径，没有则-1，（前端使用断裂曲线描述）
        /// </summary>
        public float Belowpath  { get; set; }

        /// <summary>
        /// 桩位坐标X
        /// </summary>
        public float PilecoorX  { get; set; }

        /// <summary>
        /// 桩位坐标Y
        /// </summary>
        public float PilecoorY  { get; set; }

        /// <summary>
        /// 桩_间距  计算得出的
        /// </summary>
        public float Pilespacing  { get; set; }

        /// <summary>
        /// 桩的长度，没有则-1
        /// </summary>
        public float Length  { get; set; }

        /// <summary>
        /// 底部上拔长度（底部注浆长度）
        /// </summary>
        public float BelowCement  { get; set; }

        /// <summary>
        /// 最大钻孔速度
        /// </summary>
        public float UpSpeed  { get; set; }

        /// <summary>
        /// 最大钻孔速度
        /// </summary>
        public float DownSpeed  { get; set; }

        /// <summary>
        /// 桩报警状态
        /// </summary>
        public MixingPileRecordAlarmState AlarmState  { get; set; }

        /// <summary>
        /// 钻孔状态
        /// </summary>
        public MixingPileRecordCloseState CloseState  { get; set; }

        /// <summary>
        /// 水泥浆密度   单位：g/cm3
        /// </summary>
        public float CementDensity  { get; set; }

        /// <summary>
        /// 底部注浆时间
        /// </summary>
        public int BottomMixTime { get; set; }

        /// <summary>
        /// 桩设置的额定浆液量
        /// </summary>
        public float DesignMPulp { get; set; }

        /// <summary>
        /// 桩设置的额定灰量
        /// </summary>
        public float DesignMAsh { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string ReMark { get; set; }

        /// <summary>
        /// Public so records can also be assembled by property.
        /// </summary>
        public MixingPileRecord()
        {

        }

        /// <summary>
        /// Pressure, Density, BottomMixTime, DesignMPulp, DesignMAsh and ReMark are not parameters
        /// and stay at zero or null until assigned; fields documented as -1 when absent are only -1
        /// if the caller passes it.
        /// </summary>
        public MixingPileRecord(Guid id, Guid? tenantId, Guid equipmentId, DateTime createTime, string model, string pileNo, string name, string number, string piledriverNo, int repeatNumber, float emptyStirDepth, DateTime beginTime, DateTime endTime, int sumTime, float waterCementRatio, float sumDepth2, float sumDepth, float averageDown, float averageDown1, float averageDown3, float averageUp, float averageUp2, float averageUp4, float sumPulpvolume, float averagePulpvolume, float sumAshquantity, float averageAshquantity, float maxVertical, float maxOutRodEle, float endCurrent, float belowpath, float pilecoorX, float pilecoorY, float pilespacing, float length, float belowCement, float upSpeed, float downSpeed, MixingPileRecordAlarmState alarmState, MixingPileRecordCloseState closeState, float cementDensity) : base(id)
        {
            TenantId = tenantId;
            EquipmentId = equipmentId;
            CreateTime = createTime;
            Model = model;
            PileNo = pileNo;
            Name = name;
            Number = number;
            PiledriverNo = piledriverNo;
            RepeatNumber = repeatNumber;
            EmptyStirDepth = emptyStirDepth;
            BeginTime = beginTime;
            EndTime = endTime;
            SumTime = sumTime;
            WaterCementRatio = waterCementRatio;
            SumDepth2 = sumDepth2;
            SumDepth = sumDepth;
            AverageDown = averageDown;
            AverageDown1 = averageDown1;
            AverageDown3 = averageDown3;
            AverageUp = averageUp;
            AverageUp2 = averageUp2;
            AverageUp4 = averageUp4;
            SumPulpvolume = sumPulpvolume;
            AveragePulpvolume = averagePulpvolume;
            SumAshquantity = sumAshquantity;
            AverageAshquantity = averageAshquantity;
            MaxVertical = maxVertical;
            MaxOutRodEle = maxOutRodEle;
            EndCurrent = endCurrent;
            Belowpath = belowpath;
            PilecoorX = pilecoorX;
            PilecoorY = pilecoorY;
            Pilespacing = pilespacing;
            Length = length;
            BelowCement = belowCement;
            UpSpeed = upSpeed;
            DownSpeed = downSpeed;
            AlarmState = alarmState;
            CloseState = closeState;
            CementDensity = cementDensity;
        }
    }
}
