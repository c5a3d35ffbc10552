/*
 * Wires the shared core into the MvvmCross IoC container when the framework initializes the app:
 * first settings, theme, purchase and purchase-verification services, then one repository per kind
 * of data, and last the start view model. The lazy registrations build each implementation on its
 * first Resolve and reuse it afterwards, so the order of the calls here does not decide the order
 * of construction.
 */
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Services;
using ArceusCompanion.Core.ViewModels;
using MvvmCross;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core
{
    /// <summary>
    /// Registers the app's own services and repositories and the view model shown at start. The
    /// platform services come from the head's Setup.
    /// </summary>
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IAppSettings, AppSettings>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IThemeService, ThemeService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IInAppPurchaseService, InAppPurchaseService>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IInAppBillingVerifyPurchaseEx, InAppBillingVerifyPurchase>();

            // The generic registration below resolves this interface, so both interfaces hand out
            // the same PokemonEntryDatabaseRepository instance.
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPokemonEntryDatabaseRepository, PokemonEntryDatabaseRepository>();
            // PokedexViewModel asks for the generic interface; the entries need their types and maps.
            Mvx.IoCProvider.RegisterSingleton<IDatabaseRepository<PokemonEntry>>(() => Mvx.IoCProvider.Resolve<IPokemonEntryDatabaseRepository>());
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IRegionFilterDatabaseRepository, RegionFilterDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMapDatabaseRepository, MapDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IMapEntryDatabaseRepository, MapEntryDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IModeDatabaseRepository, ModeDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IItemDatabaseRepository, ItemDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IOnlineResourcesDatabaseRepository, OnlineResourcesDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IEnemyDatabaseRepository, EnemyDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ISpeedrunCategoryDatabaseRepository, SpeedrunCategoryDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<ISpeedrunStepDatabaseRepository, SpeedrunStepDatabaseRepository>();
            Mvx.IoCProvider.LazyConstructAndRegisterSingleton<IPushDataFileRepository, PushDataFileRepository>();

            // This only records which view model opens first; the framework creates it later, and
            // by then every registration above exists.
            RegisterAppStart<RootViewModel>();
        }
    }
}
