namespace ArceusCompanion.Core.Resources {
    
    
    public partial class AppResources {
        
        public static string SpeedrunViewModel_NextStepText_StartRun {
            get {
                return ResourceManager.GetString("SpeedrunViewModel_NextStepText_StartRun", resourceCulture);
            }
        }
        
        public static string SpeedrunViewModel_PlayPauseText_Continue {
            get {
                return ResourceManager.GetString("SpeedrunViewModel_PlayPauseText_Continue", resourceCulture);
            }
        }
        
        public static string SpeedrunViewModel_PlayPauseText_Pause {
            get {
                return ResourceManager.GetString("SpeedrunViewModel_PlayPauseText_Pause", resourceCulture);
            }
        }
        
        public static string SpeedrunViewModel_ShouldNavigateBack_WarningMessage {
            get {
                return ResourceManager.GetString("SpeedrunViewModel_ShouldNavigateBack_WarningMessage", resourceCulture);
            }
        }
        
        public static string SpeedrunViewModel_ShouldNavigateNewPage_WarningMessage {
            get {
                return ResourceManager.GetString("SpeedrunViewModel_ShouldNavigateNewPage_WarningMessage", resourceCulture);
            }
        }
        
        public static string CollectablePage_unown_Title {
            get {
                return ResourceManager.GetString("CollectablePage_unown_Title", resourceCulture);
            }
        }
        
        public static string CollectablePage_wisp_Title {
            get {
                return ResourceManager.GetString("CollectablePage_wisp_Title", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ABOMASNOW_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ABOMASNOW_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ABOMASNOW_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ABOMASNOW_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ABRA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ABRA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AIPOM_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AIPOM_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AIPOM_HILL_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AIPOM_HILL_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AIPOM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AIPOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSABOMASNOW_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSABOMASNOW_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSAIPOM_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSAIPOM_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSCHIMECHO_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSCHIMECHO_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSELECTABUZZ_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSELECTABUZZ_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSFROSLASS_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSFROSLASS_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSGALLADE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSGALLADE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSGARCHOMP_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSGARCHOMP_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSGARDEVOIR_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSGARDEVOIR_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSGLALIE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSGLALIE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSLUCARIO_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSLUCARIO_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSMACHAMP_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSMACHAMP_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSMAMOSWINE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSMAMOSWINE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSOVERQWIL_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSOVERQWIL_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSPILOSWINE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSPILOSWINE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSRUFFLET_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSRUFFLET_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSSNEASELHISUIAN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSSNEASELHISUIAN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDSSWINUB_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDSSWINUB_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_ARENASAPPROACH_DUSCLOPS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_ARENASAPPROACH_DUSCLOPS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_ARENASAPPROACH_DUSKULL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_ARENASAPPROACH_DUSKULL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_AVALANCHESLOPES_DUSCLOPS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_AVALANCHESLOPES_DUSCLOPS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_AVALANCHESLOPES_DUSKULL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_AVALANCHESLOPES_DUSKULL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_AVALUGGSLEGACY_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_AVALUGGSLEGACY_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_BONECHILLWASTES_TORNADUS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_BONECHILLWASTES_TORNADUS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_BONECHILLWASTES_ZOROARKHISUIAN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_BONECHILLWASTES_ZOROARKHISUIAN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_BONECHILLWASTES_ZORUAHISUIAN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_BONECHILLWASTES_ZORUAHISUIAN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_GLACIERTERRACE_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_GLACIERTERRACE_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_HEARTSCRAG_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_HEARTSCRAG_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_LAKEACUITY_UXIE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_LAKEACUITY_UXIE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_BRAVIARYHISUIAN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_BRAVIARYHISUIAN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_GOLBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_GOLBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_REGIGIGAS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_REGIGIGAS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_ZUBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_SNOWPOINTTEMPLE_ZUBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_DEWOTT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_DEWOTT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_OSHAWOTT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_OSHAWOTT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_SAMUROTTHISUIAN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_SAMUROTTHISUIAN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALAKAZAM_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALAKAZAM_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ALAKAZAM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ALAKAZAM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AMBIPOM_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AMBIPOM_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AMBIPOM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AMBIPOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ANCIENT_QUARRY_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ANCIENT_QUARRY_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ARCEUS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ARCEUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ARENAS_APPROACH_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ARENAS_APPROACH_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ASPIRATION_HILL_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ASPIRATION_HILL_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AVALANCHE_SLOPES_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AVALANCHE_SLOPES_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AVALUGGS_LEGACY_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AVALUGGS_LEGACY_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AVALUGG_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AVALUGG_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AZELF_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AZELF_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BARBOACH_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BARBOACH_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BASCULIN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BASCULIN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BASCULIN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BASCULIN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BASTIODON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BASTIODON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BATHERS_LAGOON_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BATHERS_LAGOON_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BEAUTIFLY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BEAUTIFLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BERGMITE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BERGMITE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BIBAREL_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BIBAREL_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BIBAREL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BIBAREL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BIDOOF_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BIDOOF_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BIDOOF_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BIDOOF_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BLISSEY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BLISSEY_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BLISSEY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BLISSEY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BOLDEROLL_RAVINE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BOLDEROLL_RAVINE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BOLDEROLL_SLOPE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BOLDEROLL_SLOPE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BONECHILL_WASTES_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BONECHILL_WASTES_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BONSLY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BONSLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BRAVIARY_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BRAVIARY_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BRONZONG_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BRONZONG_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BRONZONG_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BRONZONG_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BRONZOR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BRONZOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BUDEW_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BUDEW_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BUIZEL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BUIZEL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_BUNEARY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_BUNEARY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CARNIVINE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CARNIVINE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CARNIVINE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CARNIVINE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CASCOON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CASCOON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CASTAWAY_SHORE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CASTAWAY_SHORE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CELESTICA_RUINS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CELESTICA_RUINS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CELESTICA_TRAIL_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CELESTICA_TRAIL_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHANSEY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHANSEY_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHANSEY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHANSEY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHATOT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHATOT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHERRIM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHERRIM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHERUBI_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHERUBI_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHIMCHAR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHIMCHAR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHIMECHO_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHIMECHO_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHIMECHO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHIMECHO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CHINGLING_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CHINGLING_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CLAMBERCLAW_CLIFFS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CLAMBERCLAW_CLIFFS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CLEFABLE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CLEFABLE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CLEFABLE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CLEFABLE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CLEFAIRY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CLEFAIRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CLEFFA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CLEFFA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CLOUDPOOL_RIDGE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CLOUDPOOL_RIDGE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSAMBIPOM_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSAMBIPOM_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSCHANSEY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSCHANSEY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSDRAPION_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSDRAPION_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSDUSKNOIR_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSDUSKNOIR_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSEMPOLEON_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSEMPOLEON_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSFINNEON_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSFINNEON_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSGASTRODON_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSGASTRODON_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSGLAMEOW_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSGLAMEOW_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSGOLDUCK_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSGOLDUCK_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSGYARADOS_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSGYARADOS_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSLUMINEON_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSLUMINEON_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
    }
}
