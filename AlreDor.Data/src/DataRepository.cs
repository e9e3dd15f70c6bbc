/*
 * The entry point of the data layer. On first use it reads its configuration section
 * ("AlreDor.Data", a NetTiersServiceSection: the providers and the default one), creates each
 * provider by its type name and initializes it with its settings; then it hands out the default
 * provider and its entity providers.
 */
#region Using Directives
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;
using AlreDor.Data.Bases;
#endregion

namespace AlreDor.Data
{
	/// <summary>
	/// Hands out the configured data provider and its entity providers.
	/// </summary>
	public static class DataRepository
	{
		/// <summary>
		/// The name of the configuration section.
		/// </summary>
		public const string SectionName = "AlreDor.Data";

		private static readonly object syncRoot = new object();
		private static NetTiersProvider _provider;

		/// <summary>
		/// Gets the default provider of the configuration.
		/// </summary>
		public static NetTiersProvider Provider
		{
			get
			{
				lock (syncRoot)
				{
					if (_provider == null)
						_provider = LoadProvider();
					return _provider;
				}
			}
		}

		/// <summary>
		/// Gets the connection strings of the configuration.
		/// </summary>
		public static ConnectionStringSettingsCollection ConnectionStrings
		{
			get { return ConfigurationManager.ConnectionStrings; }
		}

		private static NetTiersProvider LoadProvider()
		{
			NetTiersServiceSection section = ConfigurationManager.GetSection(SectionName) as NetTiersServiceSection;
			if (section == null)
				throw new ProviderException("Missing configuration section " + SectionName);

			NetTiersProvider defaultProvider = null;
			foreach (ProviderSettings settings in section.Providers)
			{
				NetTiersProvider provider = (NetTiersProvider)Activator.CreateInstance(Type.GetType(settings.Type, true));
				provider.Initialize(settings.Name, new NameValueCollection(settings.Parameters));
				if (settings.Name == section.DefaultProvider)
					defaultProvider = provider;
			}
			if (defaultProvider == null)
				throw new ProviderException("Missing default provider " + section.DefaultProvider);
			return defaultProvider;
		}

		#region Entity Providers
		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.CauHinhMail"/> entities.
		/// </summary>
		public static CauHinhMailProviderBase CauHinhMailProvider
		{
			get { return Provider.CauHinhMailProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.ConfigHome"/> entities.
		/// </summary>
		public static ConfigHomeProviderBase ConfigHomeProvider
		{
			get { return Provider.ConfigHomeProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.DiaDiem"/> entities.
		/// </summary>
		public static DiaDiemProviderBase DiaDiemProvider
		{
			get { return Provider.DiaDiemProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.LienHe"/> entities.
		/// </summary>
		public static LienHeProviderBase LienHeProvider
		{
			get { return Provider.LienHeProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.LienLac"/> entities.
		/// </summary>
		public static LienLacProviderBase LienLacProvider
		{
			get { return Provider.LienLacProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.LoaiThe"/> entities.
		/// </summary>
		public static LoaiTheProviderBase LoaiTheProvider
		{
			get { return Provider.LoaiTheProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.MaTheHv"/> entities.
		/// </summary>
		public static MaTheHvProviderBase MaTheHvProvider
		{
			get { return Provider.MaTheHvProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.MuaThe"/> entities.
		/// </summary>
		public static MuaTheProviderBase MuaTheProvider
		{
			get { return Provider.MuaTheProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NguoiDung"/> entities.
		/// </summary>
		public static NguoiDungProviderBase NguoiDungProvider
		{
			get { return Provider.NguoiDungProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NhomChuyenMuc"/> entities.
		/// </summary>
		public static NhomChuyenMucProviderBase NhomChuyenMucProvider
		{
			get { return Provider.NhomChuyenMucProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NhomQuangCao"/> entities.
		/// </summary>
		public static NhomQuangCaoProviderBase NhomQuangCaoProvider
		{
			get { return Provider.NhomQuangCaoProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.NhomTinTuc"/> entities.
		/// </summary>
		public static NhomTinTucProviderBase NhomTinTucProvider
		{
			get { return Provider.NhomTinTucProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.QuanHuyen"/> entities.
		/// </summary>
		public static QuanHuyenProviderBase QuanHuyenProvider
		{
			get { return Provider.QuanHuyenProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.QuangCaoHome"/> entities.
		/// </summary>
		public static QuangCaoHomeProviderBase QuangCaoHomeProvider
		{
			get { return Provider.QuangCaoHomeProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.SlideShow"/> entities.
		/// </summary>
		public static SlideShowProviderBase SlideShowProvider
		{
			get { return Provider.SlideShowProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.SubTinTuc"/> entities.
		/// </summary>
		public static SubTinTucProviderBase SubTinTucProvider
		{
			get { return Provider.SubTinTucProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.TbThongKe"/> entities.
		/// </summary>
		public static TbThongKeProviderBase TbThongKeProvider
		{
			get { return Provider.TbThongKeProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.ThanhPho"/> entities.
		/// </summary>
		public static ThanhPhoProviderBase ThanhPhoProvider
		{
			get { return Provider.ThanhPhoProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.TheHoiVien"/> entities.
		/// </summary>
		public static TheHoiVienProviderBase TheHoiVienProvider
		{
			get { return Provider.TheHoiVienProvider; }
		}

		/// <summary>
		/// Gets the provider of the <see cref="AlreDor.Entities.TinTuc"/> entities.
		/// </summary>
		public static TinTucProviderBase TinTucProvider
		{
			get { return Provider.TinTucProvider; }
		}
		#endregion
	}
}
