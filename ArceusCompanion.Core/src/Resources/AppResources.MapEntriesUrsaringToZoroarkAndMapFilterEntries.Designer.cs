namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_URSARING_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_URSARING_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_URSARING_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_URSARING_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_URSAS_RING_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_URSAS_RING_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UXIE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UXIE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_VAPOREON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_VAPOREON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_VEILSTONE_CAPE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_VEILSTONE_CAPE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_VESPIQUEN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_VESPIQUEN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_VESPIQUEN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_VESPIQUEN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_VOLTORB_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_VOLTORB_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_VULPIX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_VULPIX_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WALREIN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WALREIN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WALREIN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WALREIN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WAYWARD_WOOD_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WAYWARD_WOOD_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WEAVILE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WEAVILE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WHISCASH_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WHISCASH_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WHITEOUT_VALLEY_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WHITEOUT_VALLEY_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WINDBREAK_STAND_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WINDBREAK_STAND_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WINDSWEPT_RUN_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WINDSWEPT_RUN_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WISP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WISP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_WURMPLE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_WURMPLE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_YANMA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_YANMA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_YANMEGA_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_YANMEGA_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_YANMEGA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_YANMEGA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ZOROARK_HISUIAN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ZOROARK_HISUIAN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ZOROARK_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ZOROARK_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ZORUA_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ZORUA_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ZUBAT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ZUBAT_NAME", resourceCulture);
            }
        }
        
        public static string Enemy_Drops {
            get {
                return ResourceManager.GetString("Enemy_Drops", resourceCulture);
            }
        }
        
        public static string Enemy_HealthPoints {
            get {
                return ResourceManager.GetString("Enemy_HealthPoints", resourceCulture);
            }
        }
        
        public static string Enemy_Locations {
            get {
                return ResourceManager.GetString("Enemy_Locations", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_abomasnow {
            get {
                return ResourceManager.GetString("MapFilterEntry_abomasnow", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_abomasnow_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_abomasnow-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_abra {
            get {
                return ResourceManager.GetString("MapFilterEntry_abra", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_aipom {
            get {
                return ResourceManager.GetString("MapFilterEntry_aipom", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_aipom_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_aipom-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_alakazam {
            get {
                return ResourceManager.GetString("MapFilterEntry_alakazam", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_alakazam_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_alakazam-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_ambipom {
            get {
                return ResourceManager.GetString("MapFilterEntry_ambipom", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_ambipom_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_ambipom-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_arceus {
            get {
                return ResourceManager.GetString("MapFilterEntry_arceus", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_avalugg_hisuian {
            get {
                return ResourceManager.GetString("MapFilterEntry_avalugg-hisuian", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_azelf {
            get {
                return ResourceManager.GetString("MapFilterEntry_azelf", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_barboach {
            get {
                return ResourceManager.GetString("MapFilterEntry_barboach", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_basculin {
            get {
                return ResourceManager.GetString("MapFilterEntry_basculin", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_basculin_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_basculin-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bastiodon {
            get {
                return ResourceManager.GetString("MapFilterEntry_bastiodon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_beautifly {
            get {
                return ResourceManager.GetString("MapFilterEntry_beautifly", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bergmite {
            get {
                return ResourceManager.GetString("MapFilterEntry_bergmite", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bibarel {
            get {
                return ResourceManager.GetString("MapFilterEntry_bibarel", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bibarel_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_bibarel-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bidoof {
            get {
                return ResourceManager.GetString("MapFilterEntry_bidoof", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bidoof_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_bidoof-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_blissey {
            get {
                return ResourceManager.GetString("MapFilterEntry_blissey", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_blissey_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_blissey-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bonsly {
            get {
                return ResourceManager.GetString("MapFilterEntry_bonsly", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_braviary_hisuian {
            get {
                return ResourceManager.GetString("MapFilterEntry_braviary-hisuian", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bronzong {
            get {
                return ResourceManager.GetString("MapFilterEntry_bronzong", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bronzong_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_bronzong-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_bronzor {
            get {
                return ResourceManager.GetString("MapFilterEntry_bronzor", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_budew {
            get {
                return ResourceManager.GetString("MapFilterEntry_budew", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_buizel {
            get {
                return ResourceManager.GetString("MapFilterEntry_buizel", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_buneary {
            get {
                return ResourceManager.GetString("MapFilterEntry_buneary", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_carnivine {
            get {
                return ResourceManager.GetString("MapFilterEntry_carnivine", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_carnivine_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_carnivine-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_cascoon {
            get {
                return ResourceManager.GetString("MapFilterEntry_cascoon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_chansey {
            get {
                return ResourceManager.GetString("MapFilterEntry_chansey", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_chansey_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_chansey-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_chatot {
            get {
                return ResourceManager.GetString("MapFilterEntry_chatot", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_cherrim {
            get {
                return ResourceManager.GetString("MapFilterEntry_cherrim", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_cherubi {
            get {
                return ResourceManager.GetString("MapFilterEntry_cherubi", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_chimchar {
            get {
                return ResourceManager.GetString("MapFilterEntry_chimchar", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_chimecho {
            get {
                return ResourceManager.GetString("MapFilterEntry_chimecho", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_chimecho_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_chimecho-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_chingling {
            get {
                return ResourceManager.GetString("MapFilterEntry_chingling", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_clefable {
            get {
                return ResourceManager.GetString("MapFilterEntry_clefable", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_clefable_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_clefable-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_clefairy {
            get {
                return ResourceManager.GetString("MapFilterEntry_clefairy", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_cleffa {
            get {
                return ResourceManager.GetString("MapFilterEntry_cleffa", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_combee {
            get {
                return ResourceManager.GetString("MapFilterEntry_combee", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_cranidos {
            get {
                return ResourceManager.GetString("MapFilterEntry_cranidos", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_cresselia {
            get {
                return ResourceManager.GetString("MapFilterEntry_cresselia", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_croagunk {
            get {
                return ResourceManager.GetString("MapFilterEntry_croagunk", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_crobat {
            get {
                return ResourceManager.GetString("MapFilterEntry_crobat", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_crobat_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_crobat-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_cyndaquil {
            get {
                return ResourceManager.GetString("MapFilterEntry_cyndaquil", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_dartrix {
            get {
                return ResourceManager.GetString("MapFilterEntry_dartrix", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_decidueye_hisuian {
            get {
                return ResourceManager.GetString("MapFilterEntry_decidueye-hisuian", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_dewott {
            get {
                return ResourceManager.GetString("MapFilterEntry_dewott", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_drapion {
            get {
                return ResourceManager.GetString("MapFilterEntry_drapion", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_drapion_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_drapion-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_drifblim {
            get {
                return ResourceManager.GetString("MapFilterEntry_drifblim", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_drifloon {
            get {
                return ResourceManager.GetString("MapFilterEntry_drifloon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_dusclops {
            get {
                return ResourceManager.GetString("MapFilterEntry_dusclops", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_dusknoir {
            get {
                return ResourceManager.GetString("MapFilterEntry_dusknoir", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_dusknoir_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_dusknoir-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_duskull {
            get {
                return ResourceManager.GetString("MapFilterEntry_duskull", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_dustox {
            get {
                return ResourceManager.GetString("MapFilterEntry_dustox", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_eevee {
            get {
                return ResourceManager.GetString("MapFilterEntry_eevee", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_eevee_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_eevee-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_electabuzz {
            get {
                return ResourceManager.GetString("MapFilterEntry_electabuzz", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_electabuzz_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_electabuzz-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_electivire {
            get {
                return ResourceManager.GetString("MapFilterEntry_electivire", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_electivire_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_electivire-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_elekid {
            get {
                return ResourceManager.GetString("MapFilterEntry_elekid", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_empoleon {
            get {
                return ResourceManager.GetString("MapFilterEntry_empoleon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_empoleon_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_empoleon-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_enamorus {
            get {
                return ResourceManager.GetString("MapFilterEntry_enamorus", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_espeon {
            get {
                return ResourceManager.GetString("MapFilterEntry_espeon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_finneon {
            get {
                return ResourceManager.GetString("MapFilterEntry_finneon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_finneon_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_finneon-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_flareon {
            get {
                return ResourceManager.GetString("MapFilterEntry_flareon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_floatzel {
            get {
                return ResourceManager.GetString("MapFilterEntry_floatzel", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_floatzel_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_floatzel-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_froslass {
            get {
                return ResourceManager.GetString("MapFilterEntry_froslass", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_froslass_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_froslass-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gabite {
            get {
                return ResourceManager.GetString("MapFilterEntry_gabite", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gabite_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gabite-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gallade {
            get {
                return ResourceManager.GetString("MapFilterEntry_gallade", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gallade_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gallade-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_garchomp {
            get {
                return ResourceManager.GetString("MapFilterEntry_garchomp", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_garchomp_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_garchomp-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gardevoir {
            get {
                return ResourceManager.GetString("MapFilterEntry_gardevoir", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gardevoir_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gardevoir-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gastly {
            get {
                return ResourceManager.GetString("MapFilterEntry_gastly", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gastly_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gastly-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gastrodon {
            get {
                return ResourceManager.GetString("MapFilterEntry_gastrodon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gastrodon_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gastrodon-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gengar {
            get {
                return ResourceManager.GetString("MapFilterEntry_gengar", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_geodude {
            get {
                return ResourceManager.GetString("MapFilterEntry_geodude", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_geodude_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_geodude-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gible {
            get {
                return ResourceManager.GetString("MapFilterEntry_gible", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_glaceon {
            get {
                return ResourceManager.GetString("MapFilterEntry_glaceon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_glalie {
            get {
                return ResourceManager.GetString("MapFilterEntry_glalie", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_glalie_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_glalie-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_glameow {
            get {
                return ResourceManager.GetString("MapFilterEntry_glameow", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_glameow_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_glameow-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gligar {
            get {
                return ResourceManager.GetString("MapFilterEntry_gligar", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gligar_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gligar-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gliscor {
            get {
                return ResourceManager.GetString("MapFilterEntry_gliscor", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gliscor_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gliscor-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_golbat {
            get {
                return ResourceManager.GetString("MapFilterEntry_golbat", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_golbat_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_golbat-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_golduck {
            get {
                return ResourceManager.GetString("MapFilterEntry_golduck", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_golduck_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_golduck-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_golem {
            get {
                return ResourceManager.GetString("MapFilterEntry_golem", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_golem_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_golem-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_goodra_hisuian {
            get {
                return ResourceManager.GetString("MapFilterEntry_goodra-hisuian", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_goodra_hisuian_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_goodra-hisuian-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_goomy {
            get {
                return ResourceManager.GetString("MapFilterEntry_goomy", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_graveler {
            get {
                return ResourceManager.GetString("MapFilterEntry_graveler", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_graveler_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_graveler-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_grotle {
            get {
                return ResourceManager.GetString("MapFilterEntry_grotle", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_growlithe_hisuian {
            get {
                return ResourceManager.GetString("MapFilterEntry_growlithe-hisuian", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gyarados {
            get {
                return ResourceManager.GetString("MapFilterEntry_gyarados", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_gyarados_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_gyarados-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_happiny {
            get {
                return ResourceManager.GetString("MapFilterEntry_happiny", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_haunter {
            get {
                return ResourceManager.GetString("MapFilterEntry_haunter", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_haunter_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_haunter-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_heatran {
            get {
                return ResourceManager.GetString("MapFilterEntry_heatran", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_heracross {
            get {
                return ResourceManager.GetString("MapFilterEntry_heracross", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_heracross_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_heracross-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_hippopotas {
            get {
                return ResourceManager.GetString("MapFilterEntry_hippopotas", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_hippopotas_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_hippopotas-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_hippowdon {
            get {
                return ResourceManager.GetString("MapFilterEntry_hippowdon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_hippowdon_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_hippowdon-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_honchkrow {
            get {
                return ResourceManager.GetString("MapFilterEntry_honchkrow", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_honchkrow_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_honchkrow-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_infernape {
            get {
                return ResourceManager.GetString("MapFilterEntry_infernape", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_infernape_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_infernape-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_jolteon {
            get {
                return ResourceManager.GetString("MapFilterEntry_jolteon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_kadabra {
            get {
                return ResourceManager.GetString("MapFilterEntry_kadabra", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_kadabra_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_kadabra-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_kirlia {
            get {
                return ResourceManager.GetString("MapFilterEntry_kirlia", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_kricketot {
            get {
                return ResourceManager.GetString("MapFilterEntry_kricketot", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_kricketot_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_kricketot-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_kricketune {
            get {
                return ResourceManager.GetString("MapFilterEntry_kricketune", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_kricketune_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_kricketune-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_landorus {
            get {
                return ResourceManager.GetString("MapFilterEntry_landorus", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_leafeon {
            get {
                return ResourceManager.GetString("MapFilterEntry_leafeon", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lickilicky {
            get {
                return ResourceManager.GetString("MapFilterEntry_lickilicky", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lickilicky_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_lickilicky-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lickitung {
            get {
                return ResourceManager.GetString("MapFilterEntry_lickitung", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lopunny {
            get {
                return ResourceManager.GetString("MapFilterEntry_lopunny", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lopunny_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_lopunny-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lucario {
            get {
                return ResourceManager.GetString("MapFilterEntry_lucario", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lucario_alpha {
            get {
                return ResourceManager.GetString("MapFilterEntry_lucario-alpha", resourceCulture);
            }
        }
        
        public static string MapFilterEntry_lumineon {
            get {
                return ResourceManager.GetString("MapFilterEntry_lumineon", resourceCulture);
            }
        }
    }
}
