namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_POKEMON_STANTLER_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_STANTLER_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_STARAPTOR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_STARAPTOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_STARAVIA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_STARAVIA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_STARLY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_STARLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_STEELIX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_STEELIX_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_STUNKY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_STUNKY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_SUDOWOODO_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SUDOWOODO_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_SWINUB_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SWINUB_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_SYLVEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SYLVEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TANGELA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TANGELA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TANGROWTH_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TANGROWTH_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TEDDIURSA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TEDDIURSA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TENTACOOL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TENTACOOL_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TENTACRUEL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TENTACRUEL_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_THUNDURUS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_THUNDURUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TOGEKISS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TOGEKISS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TOGEPI_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TOGEPI_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TOGETIC_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TOGETIC_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TORNADUS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TORNADUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TORTERRA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TORTERRA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TOXICROAK_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TOXICROAK_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TURTWIG_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TURTWIG_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_TYPHLOSION_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_TYPHLOSION_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_UMBREON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_UMBREON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_UNOWN_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_UNOWN_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_URSALUNA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_URSALUNA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_URSARING_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_URSARING_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_UXIE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_UXIE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_VAPOREON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_VAPOREON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_VESPIQUEN_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_VESPIQUEN_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_VOLTORB_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_VOLTORB_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_VULPIX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_VULPIX_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_WALREIN_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_WALREIN_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_WEAVILE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_WEAVILE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_WHISCASH_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_WHISCASH_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_WORMADAM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_WORMADAM_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_WURMPLE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_WURMPLE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_WYRDEER_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_WYRDEER_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_YANMA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_YANMA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_YANMEGA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_YANMEGA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ZOROARK_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ZOROARK_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ZORUA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ZORUA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ZUBAT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ZUBAT_NAME", resourceCulture);
            }
        }
        
        public static string PokedexPage_Title {
            get {
                return ResourceManager.GetString("PokedexPage_Title", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MIME_JR__NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MIME JR._NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MR__MIME_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MR. MIME_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_DRILBUR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DRILBUR_NAME", resourceCulture);
            }
        }
        
        public static string PURCHASE_MARKS_DESCRIPTION {
            get {
                return ResourceManager.GetString("PURCHASE_MARKS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PURCHASE_MARKS_NAME {
            get {
                return ResourceManager.GetString("PURCHASE_MARKS_NAME", resourceCulture);
            }
        }
        
        public static string PURCHASE_UNLOCKALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("PURCHASE_UNLOCKALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PURCHASE_UNLOCKALL_NAME {
            get {
                return ResourceManager.GetString("PURCHASE_UNLOCKALL_NAME", resourceCulture);
            }
        }
        
        public static string PURCHASE_UNLOCKCONTENT_DESCRIPTION {
            get {
                return ResourceManager.GetString("PURCHASE_UNLOCKCONTENT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PURCHASE_UNLOCKCONTENT_NAME {
            get {
                return ResourceManager.GetString("PURCHASE_UNLOCKCONTENT_NAME", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_old_verse {
            get {
                return ResourceManager.GetString("MapFilterEntry_old-verse", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_fast_travel {
            get {
                return ResourceManager.GetString("MapFilterEntry_fast-travel", resourceCulture);
            }
        }
        
        public static string CollectablePage_oldverse_Title {
            get {
                return ResourceManager.GetString("CollectablePage_oldverse_Title", resourceCulture);
            }
        }
        
        public static string DB_MODES_NORMAL_NAME {
            get {
                return ResourceManager.GetString("DB_MODES_NORMAL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_FARM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_FARM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_TRAININGGROUNDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_TRAININGGROUNDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_GALAXYHALL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_GALAXYHALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_FRONTGATE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_FRONTGATE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_PRACTICEFIELD_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_PRACTICEFIELD_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_FIELDLANDSCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_FIELDLANDSCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_HEIGHTSCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_HEIGHTSCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_GRANDTREEARENA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_GRANDTREEARENA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_19_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_19_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_14_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_14_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_17_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_17_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_15_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_15_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_MIRELANDSCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_MIRELANDSCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_BOGBOUNDCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_BOGBOUNDCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_DIAMONDSETTLEMENT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_DIAMONDSETTLEMENT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_BRAVEARENA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_BRAVEARENA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_01_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_01_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_09_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_09_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_13_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_13_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_02_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_02_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_BEACHSIDECAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_BEACHSIDECAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_COASTLANDSCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_COASTLANDSCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_MOLTONARENA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_MOLTONARENA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_03_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_03_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_10_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_10_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_05_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_05_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_04_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_04_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_HIGHLANDSCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_HIGHLANDSCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_MOUNTAINCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_MOUNTAINCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_MOONVIEWARENA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_MOONVIEWARENA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_08_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_08_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_18_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_18_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_16_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_16_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_11_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_11_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_SNOWFIELDSCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_SNOWFIELDSCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_ICEPEAKCAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_ICEPEAKCAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_FASTTRAVEL_ICEPEAKARENA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FASTTRAVEL_ICEPEAKARENA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_06_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_06_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_20_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_20_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_12_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_12_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_07_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_07_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_01_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_01_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_02_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_02_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_03_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_03_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_04_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_04_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_05_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_05_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_06_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_06_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_07_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_07_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_08_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_08_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_09_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_09_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_10_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_10_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_11_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_11_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_12_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_12_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_13_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_13_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_14_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_14_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_15_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_15_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_16_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_16_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_17_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_17_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_18_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_18_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_19_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_19_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OLDVERSE_20_DESC {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OLDVERSE_20_DESC", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADAMANS_HOPE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NEW_ANOMALY_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_THE_SECURITY_CORPS_SECRET_WEAPON_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DAYBREAK_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DAYBREAK_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DAYBREAK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DAYBREAK_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DAYBREAK_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DAYBREAK_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DAYBREAK_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DAYBREAK_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DIGGING_FOR_TOMORROW_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_IRIDAS_WISH_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_IRIDAS_WISH_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_IRIDAS_WISH_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_IRIDAS_WISH_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_IRIDAS_WISH_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_IRIDAS_WISH_REQUESTOR", resourceCulture);
            }
        }
    }
}
