using System;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingPile.Records
{
    /// <summary>
    /// 施工数据
    /// </summary>
    public class MixingPileData : Entity<Guid>, IMultiTenant
    {
        /// <summary>
        /// Null tenant means the row belongs to the host side; ABP's tenant filter hides rows of
        /// other tenants in queries.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 测试记录数据 施工 GUID主键
        /// </summary>
        public Guid RecordId { get; set; }

        /// <summary>
        /// 服务器接收时间
        /// </summary>
        public  DateTime ServerTime { get; set; }

        /// <summary>
        /// 设备 记录时间，施工时间： YYYY - MM - DD HH : mm : ss 
        /// </summary>
        public  DateTime RecordTime { get; set; }

        /// <summary>
        /// 当前深度-10分钟之后前深度。  单位： 米(m)
        /// </summary>
        public float Depth { get; set; }

        /// <summary>
        /// 当前深度（施工时间往前10分钟的深度） 单位： 米(m) 
        /// </summary>
        public float Depth1 {get;set;}

        /// <summary>
        /// 当前深度-10分钟之前的深度。  单位：米(m)
        /// </summary>
        public float Depth2 {get;set;}

        /// <summary>
        /// 当前深度-20分钟之前的深度。  单位：米(m)
        /// </summary>
        public float Depth3 { get; set; }

        /// <summary>
        /// 当前深度-30分钟之前的深度。  单位：米(m)
        /// </summary>
        public float Depth4 { get; set; }

        /// <summary>
        /// 水量。  单位：升(L)
        /// </summary>
        public float Flow {get;set;}

        /// <summary>
        /// 浆液吨数。  单位：吨(t)
        /// </summary>
        public float Pulpvolume { get; set; }

        /// <summary>
        /// 灰量。  单位：包
        /// </summary>
        public float Ashquantity {get;set;}

        /// <summary>
        /// Parameterless constructor kept protected for ORM materialization; application code goes
        /// through the full constructor.
        /// </summary>
        protected MixingPileData()
        {

        }

        /// <summary>
        /// Every field is set from the arguments with no checks, so units and the sign of the depth
        /// differences are the caller's responsibility.
        /// </summary>
        public MixingPileData(Guid id,Guid? tenantId, Guid recordId, DateTime serverTime, DateTime recordTime, float depth, float depth1, float depth2, float depth3, float depth4, float flow, float pulpvolume, float ashquantity) : base(id)
        {
            TenantId = tenantId;
            RecordId = recordId;
            ServerTime = serverTime;
            RecordTime = recordTime;
            Depth = depth;
            Depth1 = depth1;
            Depth2 = depth2;
            Depth3 = depth3;
            Depth4 = depth4;
            Flow = flow;
            Pulpvolume = pulpvolume;
            Ashquantity = ashquantity;
        }
    }
}
