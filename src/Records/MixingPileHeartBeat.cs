/*
 * Defines a multi-tenant online heartbeat entity. It records which device reported, when the
 * server received the report, the device's own timestamp and the device's position. The
 * constructor copies its arguments straight into the properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingPile.Records
{
    /// <summary>
    /// 在线心跳
    /// </summary>
    public class MixingPileHeartBeat : Entity<Guid>, IMultiTenant
    {
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public Guid EquipmentId { get; set; }

        /// <summary>
        /// 设备编号
        /// </summary>
        [MaxLength(MixingPileDbProperties.MaxLength_Code)]
        public string EquipmentNo { get; set; }

        /// <summary>
        /// This is the server-side receipt time. It sits beside ClientTime, so the gap between the
        /// device clock and the server clock can be compared for each heartbeat.
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 设备心跳时间
        /// </summary>
        public DateTime ClientTime { get; set; }

        /// <summary>
        /// 设备当前
        /// </summary>
        public float Lng { get; set; }

        /// <summary>
        /// 设备纬度
        /// </summary>
        public float Lat { get; set; }

        protected MixingPileHeartBeat()
        {

        }

        /// <summary>
        /// All arguments are stored unchanged. An EquipmentNo longer than 64 characters is not
        /// rejected here, because the MaxLength attribute acts only where validation or the
        /// database schema applies it.
        /// </summary>
        public MixingPileHeartBeat(Guid id, Guid? tenantId, Guid equipmentId, string equipmentNo, DateTime serverTime, DateTime clientTime, float lng, float lat) : base(id)
        {
            TenantId = tenantId;
            EquipmentId = equipmentId;
            EquipmentNo = equipmentNo;
            ServerTime = serverTime;
            ClientTime = clientTime;
            Lng = lng;
            Lat = lat;
        }
    }
}
