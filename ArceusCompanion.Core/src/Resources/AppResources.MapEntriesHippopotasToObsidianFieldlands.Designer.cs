namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_HIPPOPOTAS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HIPPOPOTAS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_HIPPOWDON_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HIPPOWDON_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_HIPPOWDON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HIPPOWDON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_HOLM_OF_TRIALS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HOLM_OF_TRIALS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_HONCHKROW_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HONCHKROW_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_HONCHKROW_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HONCHKROW_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ICEBOUND_FALLS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ICEBOUND_FALLS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_INFERNAPE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_INFERNAPE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_INFERNAPE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_INFERNAPE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ISLESPY_SHORE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ISLESPY_SHORE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_JOLTEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_JOLTEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_KADABRA_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_KADABRA_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_KADABRA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_KADABRA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_KIRLIA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_KIRLIA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_KRICKETOT_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_KRICKETOT_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_KRICKETOT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_KRICKETOT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_KRICKETUNE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_KRICKETUNE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_KRICKETUNE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_KRICKETUNE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LAKE_ACUITY_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LAKE_ACUITY_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LAKE_VALOR_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LAKE_VALOR_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LAKE_VERITY_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LAKE_VERITY_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LANDORUS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LANDORUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LEAFEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LEAFEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LICKILICKY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LICKILICKY_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LICKILICKY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LICKILICKY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LICKITUNG_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LICKITUNG_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LONELY_SPRING_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LONELY_SPRING_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LOPUNNY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LOPUNNY_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LOPUNNY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LOPUNNY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUCARIO_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUCARIO_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUCARIO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUCARIO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUMINEON_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUMINEON_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUMINEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUMINEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUNKERS_LAIR_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUNKERS_LAIR_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUXIO_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUXIO_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUXIO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUXIO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUXRAY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUXRAY_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_LUXRAY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_LUXRAY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MACHAMP_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MACHAMP_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MACHAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MACHAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MACHOKE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MACHOKE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MACHOKE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MACHOKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MACHOP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MACHOP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAGBY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAGBY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAGIKARP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAGIKARP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAGMAR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAGMAR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAGMORTAR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAGMORTAR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAGNEMITE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAGNEMITE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAGNETON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAGNETON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAGNEZONE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAGNEZONE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAMOSWINE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAMOSWINE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MAMOSWINE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MAMOSWINE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MANTINE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MANTINE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MANTINE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MANTINE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MANTYKE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MANTYKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MESPRIT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MESPRIT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MIME_JR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MIME_JR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MISDREAVUS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MISDREAVUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MISMAGIUS_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MISMAGIUS_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MISMAGIUS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MISMAGIUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MONFERNO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MONFERNO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MOONVIEW_ARENA_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MOONVIEW_ARENA_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MOTHIM_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MOTHIM_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MOTHIM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MOTHIM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MR_MIME_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MR_MIME_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MUNCHLAX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MUNCHLAX_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MURKROW_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MURKROW_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_MURKROW_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_MURKROW_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_NATURES_PANTRY_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_NATURES_PANTRY_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_NINETALES_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_NINETALES_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_NINETALES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_NINETALES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_NOSEPASS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_NOSEPASS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSALAKAZAM_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSALAKAZAM_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSBIBAREL_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSBIBAREL_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSBIDOOF_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSBIDOOF_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSBLISSEY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSBLISSEY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSEEVEE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSEEVEE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSFLOATZEL_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSFLOATZEL_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGEODUDE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGEODUDE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGOODRAHISUIAN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGOODRAHISUIAN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGRAVELER_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGRAVELER_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGYARADOS_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGYARADOS_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSHERACROSS_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSHERACROSS_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSINFERNAPE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSINFERNAPE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSKADABRA_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSKADABRA_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSKRICKETOT_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSKRICKETOT_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSKRICKETUNE_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSKRICKETUNE_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSLOPUNNY_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSLOPUNNY_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSLUXIO_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSLUXIO_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSPARASECT_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSPARASECT_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSRAPIDASH_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSRAPIDASH_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSCYTHER_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSCYTHER_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSNORLAX_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSNORLAX_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSTANTLER_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSTANTLER_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSTARAVIA_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSTARAVIA_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_ASPIRATIONHILL_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_ASPIRATIONHILL_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_BEAUTIFLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_BEAUTIFLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_CASCOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_CASCOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_DUSTOX_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_DUSTOX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_SILCOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_FLOAROGARDENS_SILCOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_GRUELINGGROVE_BEAUTIFLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_GRUELINGGROVE_BEAUTIFLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_GRUELINGGROVE_DUSTOX_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_GRUELINGGROVE_DUSTOX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_HORSESHOEPLAINS_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_HORSESHOEPLAINS_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_LAKEVERITY_MESPRIT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_LAKEVERITY_MESPRIT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_NATURESPANTRY_ZUBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_NATURESPANTRY_ZUBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_OREBURROWTUNNEL_GOLBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_OREBURROWTUNNEL_GOLBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_OREBURROWTUNNEL_ZUBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_OREBURROWTUNNEL_ZUBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_DRIFBLIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_DRIFBLIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_GASTRODON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_GASTRODON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_LANDORUS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_LANDORUS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_SHELLOS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_RAMANASISLAND_SHELLOS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_SANDGEMFLATS_DRIFBLIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_SANDGEMFLATS_DRIFBLIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_SANDGEMFLATS_GASTRODON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_SANDGEMFLATS_GASTRODON_DESCRIPTION", resourceCulture);
            }
        }
    }
}
