namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {

        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSTOXICROAK_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSTOXICROAK_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSURSARING_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSURSARING_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSVESPIQUEN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSVESPIQUEN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSYANMEGA_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSYANMEGA_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDSZOROARKHISUIAN_ALPHA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDSZOROARKHISUIAN_ALPHA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_BOLDEROLLSLOPE_GOLBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_BOLDEROLLSLOPE_GOLBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_BOLDEROLLSLOPE_ZUBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_BOLDEROLLSLOPE_ZUBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_GOLBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_GOLBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_HONCHKROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_HONCHKROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_MURKROW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_MURKROW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_ZUBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_CLOUDPOOLRIDGE_ZUBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_COTTONSEDGEPRAIRIE_HAUNTER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_COTTONSEDGEPRAIRIE_HAUNTER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_DIAMONDHEATH_GOLBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_DIAMONDHEATH_GOLBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_DIAMONDHEATH_ZUBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_DIAMONDHEATH_ZUBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_CHERRIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_CHERRIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_CHERUBI_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_CHERUBI_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_GASTLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_GASTLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_HAUNTER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_GAPEJAWBOG_HAUNTER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_GOLDENLOWLANDS_GASTLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_GOLDENLOWLANDS_GASTLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_LAKEVALOR_AZELF_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_LAKEVALOR_AZELF_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_SCARLETBOG_ENAMORUS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_SCARLETBOG_ENAMORUS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_SCARLETBOG_HAUNTER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_SCARLETBOG_HAUNTER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_SPACE_TIMEDISTORTION_CYNDAQUIL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_SPACE_TIMEDISTORTION_CYNDAQUIL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_SPACE_TIMEDISTORTION_QUILAVA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_SPACE_TIMEDISTORTION_QUILAVA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CRIMSONMIRELANDS_SPACE_TIMEDISTORTION_TYPHLOSIONHISUIAN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CRIMSONMIRELANDS_SPACE_TIMEDISTORTION_TYPHLOSIONHISUIAN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_CROAGUNK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CROAGUNK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crobat (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_CROBAT_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CROBAT_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crobat.
        /// </summary>
        public static string DB_MAP_ENTRIES_CROBAT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CROBAT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crossing Slope.
        /// </summary>
        public static string DB_MAP_ENTRIES_CROSSING_SLOPE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CROSSING_SLOPE_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cyndaquil.
        /// </summary>
        public static string DB_MAP_ENTRIES_CYNDAQUIL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_CYNDAQUIL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dartrix.
        /// </summary>
        public static string DB_MAP_ENTRIES_DARTRIX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DARTRIX_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deadwood Haunt.
        /// </summary>
        public static string DB_MAP_ENTRIES_DEADWOOD_HAUNT_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DEADWOOD_HAUNT_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decidueye (Hisuian).
        /// </summary>
        public static string DB_MAP_ENTRIES_DECIDUEYE_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DECIDUEYE_HISUIAN_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deertrack Heights.
        /// </summary>
        public static string DB_MAP_ENTRIES_DEERTRACK_HEIGHTS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DEERTRACK_HEIGHTS_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deertrack Path.
        /// </summary>
        public static string DB_MAP_ENTRIES_DEERTRACK_PATH_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DEERTRACK_PATH_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dewott.
        /// </summary>
        public static string DB_MAP_ENTRIES_DEWOTT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DEWOTT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diamond Heath.
        /// </summary>
        public static string DB_MAP_ENTRIES_DIAMOND_HEATH_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DIAMOND_HEATH_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drapion (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_DRAPION_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DRAPION_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drapion.
        /// </summary>
        public static string DB_MAP_ENTRIES_DRAPION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DRAPION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drifblim.
        /// </summary>
        public static string DB_MAP_ENTRIES_DRIFBLIM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DRIFBLIM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drifloon.
        /// </summary>
        public static string DB_MAP_ENTRIES_DRIFLOON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DRIFLOON_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Droning Meadow.
        /// </summary>
        public static string DB_MAP_ENTRIES_DRONING_MEADOW_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DRONING_MEADOW_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dusclops.
        /// </summary>
        public static string DB_MAP_ENTRIES_DUSCLOPS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DUSCLOPS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_DUSKNOIR_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DUSKNOIR_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_DUSKNOIR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DUSKNOIR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duskull.
        /// </summary>
        public static string DB_MAP_ENTRIES_DUSKULL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DUSKULL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dustox.
        /// </summary>
        public static string DB_MAP_ENTRIES_DUSTOX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_DUSTOX_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eevee (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_EEVEE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_EEVEE_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eevee.
        /// </summary>
        public static string DB_MAP_ENTRIES_EEVEE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_EEVEE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electabuzz(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_ELECTABUZZ_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ELECTABUZZ_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electabuzz.
        /// </summary>
        public static string DB_MAP_ENTRIES_ELECTABUZZ_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ELECTABUZZ_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electivire (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_ELECTIVIRE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ELECTIVIRE_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electivire.
        /// </summary>
        public static string DB_MAP_ENTRIES_ELECTIVIRE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ELECTIVIRE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Elekid.
        /// </summary>
        public static string DB_MAP_ENTRIES_ELEKID_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ELEKID_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empoleon (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_EMPOLEON_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_EMPOLEON_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empoleon.
        /// </summary>
        public static string DB_MAP_ENTRIES_EMPOLEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_EMPOLEON_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enamorus.
        /// </summary>
        public static string DB_MAP_ENTRIES_ENAMORUS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ENAMORUS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Espeon.
        /// </summary>
        public static string DB_MAP_ENTRIES_ESPEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ESPEON_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fabled Spring.
        /// </summary>
        public static string DB_MAP_ENTRIES_FABLED_SPRING_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FABLED_SPRING_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finneon(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_FINNEON_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FINNEON_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finneon.
        /// </summary>
        public static string DB_MAP_ENTRIES_FINNEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FINNEON_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Firespit Island.
        /// </summary>
        public static string DB_MAP_ENTRIES_FIRESPIT_ISLAND_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FIRESPIT_ISLAND_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flareon.
        /// </summary>
        public static string DB_MAP_ENTRIES_FLAREON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FLAREON_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floaro Gardens.
        /// </summary>
        public static string DB_MAP_ENTRIES_FLOARO_GARDENS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FLOARO_GARDENS_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floatzel(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_FLOATZEL_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FLOATZEL_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floatzel.
        /// </summary>
        public static string DB_MAP_ENTRIES_FLOATZEL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FLOATZEL_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Froslass(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_FROSLASS_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FROSLASS_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Froslass.
        /// </summary>
        public static string DB_MAP_ENTRIES_FROSLASS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_FROSLASS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gabite(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GABITE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GABITE_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gabite.
        /// </summary>
        public static string DB_MAP_ENTRIES_GABITE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GABITE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gallade(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GALLADE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GALLADE_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gallade.
        /// </summary>
        public static string DB_MAP_ENTRIES_GALLADE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GALLADE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gapejaw Bog.
        /// </summary>
        public static string DB_MAP_ENTRIES_GAPEJAW_BOG_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GAPEJAW_BOG_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_GARCHOMP_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GARCHOMP_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_GARCHOMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GARCHOMP_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gardevoir (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GARDEVOIR_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GARDEVOIR_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gardevoir.
        /// </summary>
        public static string DB_MAP_ENTRIES_GARDEVOIR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GARDEVOIR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gastly (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GASTLY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GASTLY_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gastly.
        /// </summary>
        public static string DB_MAP_ENTRIES_GASTLY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GASTLY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gastrodon (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GASTRODON_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GASTRODON_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gastrodon.
        /// </summary>
        public static string DB_MAP_ENTRIES_GASTRODON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GASTRODON_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gengar.
        /// </summary>
        public static string DB_MAP_ENTRIES_GENGAR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GENGAR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geodude (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GEODUDE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GEODUDE_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Geodude.
        /// </summary>
        public static string DB_MAP_ENTRIES_GEODUDE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GEODUDE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gible.
        /// </summary>
        public static string DB_MAP_ENTRIES_GIBLE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GIBLE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ginkgo Landing.
        /// </summary>
        public static string DB_MAP_ENTRIES_GINKGO_LANDING_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GINKGO_LANDING_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glaceon.
        /// </summary>
        public static string DB_MAP_ENTRIES_GLACEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLACEON_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glacier Terrace.
        /// </summary>
        public static string DB_MAP_ENTRIES_GLACIER_TERRACE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLACIER_TERRACE_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glalie (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GLALIE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLALIE_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glalie.
        /// </summary>
        public static string DB_MAP_ENTRIES_GLALIE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLALIE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glameow (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GLAMEOW_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLAMEOW_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Glameow.
        /// </summary>
        public static string DB_MAP_ENTRIES_GLAMEOW_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLAMEOW_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gligar (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GLIGAR_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLIGAR_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gligar.
        /// </summary>
        public static string DB_MAP_ENTRIES_GLIGAR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLIGAR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gliscor (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GLISCOR_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLISCOR_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gliscor.
        /// </summary>
        public static string DB_MAP_ENTRIES_GLISCOR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GLISCOR_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golbat (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GOLBAT_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOLBAT_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golbat.
        /// </summary>
        public static string DB_MAP_ENTRIES_GOLBAT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOLBAT_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golden Lowlands.
        /// </summary>
        public static string DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golduck (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GOLDUCK_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOLDUCK_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golduck.
        /// </summary>
        public static string DB_MAP_ENTRIES_GOLDUCK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOLDUCK_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golem (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GOLEM_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOLEM_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Golem.
        /// </summary>
        public static string DB_MAP_ENTRIES_GOLEM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOLEM_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Goodra (Hisuian Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GOODRA_HISUIAN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOODRA_HISUIAN_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Goodra (Hisuian).
        /// </summary>
        public static string DB_MAP_ENTRIES_GOODRA_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOODRA_HISUIAN_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Goomy.
        /// </summary>
        public static string DB_MAP_ENTRIES_GOOMY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GOOMY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grandtree Arena.
        /// </summary>
        public static string DB_MAP_ENTRIES_GRANDTREE_ARENA_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GRANDTREE_ARENA_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graveler (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GRAVELER_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GRAVELER_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graveler.
        /// </summary>
        public static string DB_MAP_ENTRIES_GRAVELER_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GRAVELER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grotle.
        /// </summary>
        public static string DB_MAP_ENTRIES_GROTLE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GROTLE_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Growlithe (Hisuian).
        /// </summary>
        public static string DB_MAP_ENTRIES_GROWLITHE_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GROWLITHE_HISUIAN_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grueling Grove.
        /// </summary>
        public static string DB_MAP_ENTRIES_GRUELING_GROVE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GRUELING_GROVE_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gyarados(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_GYARADOS_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GYARADOS_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gyarados.
        /// </summary>
        public static string DB_MAP_ENTRIES_GYARADOS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_GYARADOS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Happiny.
        /// </summary>
        public static string DB_MAP_ENTRIES_HAPPINY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HAPPINY_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haunter (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_HAUNTER_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HAUNTER_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Haunter.
        /// </summary>
        public static string DB_MAP_ENTRIES_HAUNTER_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HAUNTER_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hearts Crag.
        /// </summary>
        public static string DB_MAP_ENTRIES_HEARTS_CRAG_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HEARTS_CRAG_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heatran.
        /// </summary>
        public static string DB_MAP_ENTRIES_HEATRAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HEATRAN_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heavenward Lookout.
        /// </summary>
        public static string DB_MAP_ENTRIES_HEAVENWARD_LOOKOUT_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HEAVENWARD_LOOKOUT_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heracross (Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_HERACROSS_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HERACROSS_ALPHA_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Heracross.
        /// </summary>
        public static string DB_MAP_ENTRIES_HERACROSS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HERACROSS_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hideaway Bay.
        /// </summary>
        public static string DB_MAP_ENTRIES_HIDEAWAY_BAY_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HIDEAWAY_BAY_LOCATION_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hippopotas(Alpha).
        /// </summary>
        public static string DB_MAP_ENTRIES_HIPPOPOTAS_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_HIPPOPOTAS_ALPHA_NAME", resourceCulture);
            }
        }
    }
}
