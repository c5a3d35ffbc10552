namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSMACHOKE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSMACHOKE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSMANTINE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSMANTINE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSMOTHIM_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSMOTHIM_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSMURKROW_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSMURKROW_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSNINETALES_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSNINETALES_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSOCTILLERY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSOCTILLERY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSPARASECT_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSPARASECT_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSPURUGLY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSPURUGLY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSQWILFISHHISUIAN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSQWILFISHHISUIAN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDSWALREIN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDSWALREIN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_BATHERSLAGOON_DRIFBLIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_BATHERSLAGOON_DRIFBLIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_BATHERSLAGOON_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_BATHERSLAGOON_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_BATHERSLAGOON_HONCHKROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_BATHERSLAGOON_HONCHKROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_CROSSINGSLOPE_MURKROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_CROSSINGSLOPE_MURKROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_CHATOT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_CHATOT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DRIFBLIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DRIFBLIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DUSCLOPS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DUSCLOPS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DUSKNOIR_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DUSKNOIR_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DUSKULL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_DEADWOODHAUNT_DUSKULL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_FIRESPITISLAND_HEATRAN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_FIRESPITISLAND_HEATRAN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_GINKGOLANDING_DRIFBLIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_GINKGOLANDING_DRIFBLIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_GINKGOLANDING_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_GINKGOLANDING_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_HIDEAWAYBAY_MURKROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_HIDEAWAYBAY_MURKROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_ISLESPYSHORE_MURKROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_ISLESPYSHORE_MURKROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_SEAGRASSHAVEN_GASTRODON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_SEAGRASSHAVEN_GASTRODON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_SEAGRASSHAVEN_SHELLOS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_SEAGRASSHAVEN_SHELLOS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_TRANQUILITYCOVE_DRIFBLIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_TRANQUILITYCOVE_DRIFBLIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_TRANQUILITYCOVE_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_TRANQUILITYCOVE_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_TRANQUILITYCOVE_SHELLOS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_TRANQUILITYCOVE_SHELLOS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_VEILSTONECAPE_BEAUTIFLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_VEILSTONECAPE_BEAUTIFLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_VEILSTONECAPE_DUSTOX_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_VEILSTONECAPE_DUSTOX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COBALTCOASTLANDS_VEILSTONECAPE_MURKROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COBALTCOASTLANDS_VEILSTONECAPE_MURKROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COMBEE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COMBEE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSBASCULIN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSBASCULIN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSBRONZONG_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSBRONZONG_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSCARNIVINE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSCARNIVINE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSCLEFABLE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSCLEFABLE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSCROBAT_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSCROBAT_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSELECTIVIRE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSELECTIVIRE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSGABITE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSGABITE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSGASTLY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSGASTLY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSGLIGAR_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSGLIGAR_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSGLISCOR_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSGLISCOR_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSGOLEM_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSGOLEM_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSGOODRAHISUIAN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSGOODRAHISUIAN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSGRAVELER_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSGRAVELER_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSLUXRAY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSLUXRAY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSMISMAGIUS_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSMISMAGIUS_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSMOTHIM_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSMOTHIM_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSPROBOPASS_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSPROBOPASS_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSRHYPERIOR_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSRHYPERIOR_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSROSELIA_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSROSELIA_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSSTEELIX_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSSTEELIX_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDSSUDOWOODO_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDSSUDOWOODO_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_BOLDEROLLRAVINE_GASTLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_BOLDEROLLRAVINE_GASTLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_BOLDEROLLRAVINE_HAUNTER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_BOLDEROLLRAVINE_HAUNTER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_CELESTICARUINS_GASTLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_CELESTICARUINS_GASTLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_CELESTICARUINS_HAUNTER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_CELESTICARUINS_HAUNTER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_FABLEDSPRING_CHERRIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_FABLEDSPRING_CHERRIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_FABLEDSPRING_CHERUBI_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_FABLEDSPRING_CHERUBI_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_HEAVENWARDLOOKOUT_GOLBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_HEAVENWARDLOOKOUT_GOLBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_LONELYSPRING_CHERRIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_LONELYSPRING_CHERRIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_LONELYSPRING_CHERUBI_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_LONELYSPRING_CHERUBI_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_MOONVIEWARENA_CRESSELIA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_MOONVIEWARENA_CRESSELIA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_PRIMEVALGROTTO_CHERRIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_PRIMEVALGROTTO_CHERRIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_PRIMEVALGROTTO_CHERUBI_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_PRIMEVALGROTTO_CHERUBI_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_SACREDPLAZA_GASTLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_SACREDPLAZA_GASTLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_SACREDPLAZA_HAUNTER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_SACREDPLAZA_HAUNTER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_DARTRIX_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_DARTRIX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_DECIDUEYEHISUIAN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_DECIDUEYEHISUIAN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_ROWLET_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_ROWLET_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CORONETHIGHLANDS_TEMPLEOFSINNOH_ARCEUS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CORONETHIGHLANDS_TEMPLEOFSINNOH_ARCEUS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_COTTONSEDGE_PRAIRIE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_COTTONSEDGE_PRAIRIE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRANIDOS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRANIDOS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRESSELIA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRESSELIA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSBIDOOF_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSBIDOOF_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSCARNIVINE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSCARNIVINE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSGOLBAT_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSGOLBAT_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSHAUNTER_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSHAUNTER_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSHIPPOPOTAS_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSHIPPOPOTAS_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSHIPPOWDON_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSHIPPOWDON_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSHONCHKROW_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSHONCHKROW_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSLICKILICKY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSLICKILICKY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSMURKROW_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSMURKROW_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSONIX_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSONIX_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSPACHIRISU_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSPACHIRISU_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSPSYDUCK_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSPSYDUCK_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSRAICHU_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSRAICHU_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSRHYHORN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSRHYHORN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSROSERADE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSROSERADE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSSKUNTANK_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSSKUNTANK_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSSLIGGOOHISUIAN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSSLIGGOOHISUIAN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSTANGROWTH_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSTANGROWTH_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSTORTERRA_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSTORTERRA_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
    }
}
