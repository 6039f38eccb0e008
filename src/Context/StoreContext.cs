/*
 * Holds the store's domains, number formats and EULA version, and reports progress through
 * StoreStatusChanged. The hub domain is fixed at construction from the configured server type.
 * SetStoreDomain then sets the store URL and the status Initializing, and SetStoreData builds the
 * culture and sets Initialized. Each setter changes state before raising the event, so handlers
 * see the new values.
 */
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Common;
using Pado.Framework.CoreService;
using Pado.Framework.IoC;
using System;
using System.Globalization;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
	public sealed class StoreContext : IStoreContext
	{
		public event EventHandler<StoreStatusEventArgs> StoreStatusChanged;

		public StoreStatus CurrentStoreStatus
		{
			get;
			private set;
		}

		public string CurrentHubStoreDomain
		{
			get;
			private set;
		}

		public string CurrentStoreDomain
		{
			get;
			private set;
		}

		public string CurrentStoreSecureDomain
		{
			get
			{
				return this.CurrentStoreDomain.Replace("http://", "https://");
			}
		}

		public CultureInfo CurrentCultureInfo
		{
			get;
			private set;
		}

		public PadoVersion CurrentEulaVersion
		{
			get;
			private set;
		}

		public StoreContext(IServiceLocator serviceLocator)
		{
			ServerTypes serverType = serviceLocator.GetService<IConfigService>().ServerType;
			// Only Stage picks the stage host; every other server type gets the hub host.
			if (serverType == ServerTypes.Stage)
			{
				this.CurrentHubStoreDomain = "http://stage.bookstore.example";
				return;
			}
			this.CurrentHubStoreDomain = "http://hub.bookstore.example";
		}

		public void SetStoreDomain(StoreDomainModel storeDomain)
		{
			this.CurrentStoreDomain = storeDomain.StoreUrl;
			this.CurrentStoreStatus = StoreStatus.Initializing;
			this.OnStoreStatusChanged();
		}

		public void SetStoreData(CountryModel country, StoreDataModel storeData)
		{
			// Creates a fresh ko-KR culture without user overrides on each call, so earlier format
			// changes do not carry over.
			this.CurrentCultureInfo = new CultureInfo("ko-KR", false);
			this.CurrentCultureInfo.NumberFormat.CurrencySymbol = storeData.CurrencySign;
			// Pattern 0 puts the sign first ("$1"), and pattern 1 puts it after ("1$").
			this.CurrentCultureInfo.NumberFormat.CurrencyPositivePattern = (storeData.IsCurrencyUnitPrecedes ? 0 : 1);
			// Numbers and currency both show cents where the store's currency has them.
			this.CurrentCultureInfo.NumberFormat.NumberDecimalDigits = (storeData.IsCurrencyUnitHasPenny ? 2 : 0);
			this.CurrentCultureInfo.NumberFormat.CurrencyDecimalDigits = this.CurrentCultureInfo.NumberFormat.NumberDecimalDigits;
			this.CurrentCultureInfo.NumberFormat.PercentDecimalDigits = 0;
			this.CurrentCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
			this.CurrentCultureInfo.NumberFormat.PercentGroupSeparator = string.Empty;
			// Pattern 1 is "n%", with no decimals or group separator, so 0.256 formats as "26%"
			// and 12.34 as "1234%".
			this.CurrentCultureInfo.NumberFormat.PercentPositivePattern = 1;
			this.CurrentEulaVersion = new PadoVersion(storeData.EulaVer);
			this.CurrentStoreStatus = StoreStatus.Initialized;
			this.OnStoreStatusChanged();
		}

		private void OnStoreStatusChanged()
		{
			EventHandler<StoreStatusEventArgs> storeStatusChangedHandler = this.StoreStatusChanged;
			if (storeStatusChangedHandler != null)
			{
				storeStatusChangedHandler(this, new StoreStatusEventArgs(this.CurrentStoreStatus));
			}
		}
	}
}
