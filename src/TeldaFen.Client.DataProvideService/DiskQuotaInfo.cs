/*
 * Immutable pair of a total quota and the amount used, both longs. The constructor stores them as
 * given, and IDiskQuotaInfo exposes them read-only.
 */
namespace TeldaFen.Client.DataProvideService {
	using TeldaFen.Interface;

	class DiskQuotaInfo : IDiskQuotaInfo {
		/// <summary>
		/// 构造器
		/// </summary>
		/// <param name="Quoat">配额大小</param>
		/// <param name="UserQuta">使用的配额大小</param>
		public DiskQuotaInfo( long Quoat, long UserQuta ) {
			_quota = Quoat;
			_usedQuota = UserQuta;
		}

		#region IDiskQuotaInfo 成员
		private long _quota;
		private long _usedQuota;

		long IDiskQuotaInfo.Quota {
			get {
				return _quota;
			}
		}

		long IDiskQuotaInfo.UsedQuota {
			get {
				return _usedQuota;
			}
		}
		#endregion
	}
}
