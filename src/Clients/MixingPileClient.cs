/*
 * Defines a multi-tenant, fully audited construction client entity. It stores a code, name and
 * remark, a reference coordinate, and threshold values for sinking speed, ash quantity,
 * verticality and water-cement ratio. Its string columns take MaxLength limits from
 * MixingPileDbProperties: 64 characters for the code, 128 for the name and 2048 for the remark.
 * Code outside the class must create instances through the public constructor, because the
 * parameterless one is protected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingPile.Clients
{
    /// <summary>
    /// 施工客户端
    /// </summary>
    public class MixingPileClient : FullAuditedEntity<Guid>, IMultiTenant
    {
        /// <summary>
        /// A null TenantId marks a host-side row under ABP's IMultiTenant convention, and ABP's
        /// data filter uses this value to scope queries to the current tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Code)]
        public string Code { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Name)]
        public string Name { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Text)]
        public string Remark { get; set; }

        /// <summary>
        /// 0: 活动, 1: 归档
        /// </summary>
        public ClientStatus clientStatus { get; set; }

        /// <summary>
        /// 客户标准坐标
        /// </summary>
        public float Lng { get; set; }

        /// <summary>
        /// 客户标准坐标
        /// </summary>
        public float Lat { get; set; }

        /// <summary>
        /// 最小下沉速度
        /// </summary>
        public float MinAverageDown { get; set; }

        /// <summary>
        /// 最大下沉速度
        /// </summary>
        public float MaxAverageDown { get; set; }

        /// <summary>
        /// 最小灰量
        /// </summary>
        public float MinAverageAshquantity { get; set; }

        /// <summary>
        /// 垂直度
        /// </summary>
        public float MaxVertical { get; set; }

        /// <summary>
        /// 最大 水灰比
        /// </summary>
        public float MaxWaterCementRatio { get; set; }

        protected MixingPileClient()
        {

        }

        /// <summary>
        /// The id goes to the FullAuditedEntity base. Audit fields such as the creation time and
        /// the soft-delete flag are not set here. clientStatus, Lng and Lat are not parameters, so
        /// they keep their defaults: the enum's zero value and 0f.
        /// </summary>
        public MixingPileClient(Guid id, Guid? tenantId, string code, string name, string remark, float minAverageDown, float maxAverageDown, float minAverageAshquantity, float maxVertical, float maxWaterCementRatio) : base(id)
        {
            // Each argument is stored as given. No range or ordering check is made, so the Min and
            // Max pairs are not compared with each other here.
            TenantId = tenantId;
            Code = code;
            Name = name;
            Remark = remark;
            MinAverageDown = minAverageDown;
            MaxAverageDown = maxAverageDown;
            MinAverageAshquantity = minAverageAshquantity;
            MaxVertical = maxVertical;
            MaxWaterCementRatio = maxWaterCementRatio;
        }
    }
}
