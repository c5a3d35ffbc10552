namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ROLLING_WITH_SPHEAL_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SERVING_UP_SWAP_SNACKS_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_BOGBOUND_CAMP_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_COASTLANDS_CAMP_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_ICEPEAK_CAMP_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SETTING_UP_THE_MOUNTAIN_CAMP_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SHELLOS_OF_THE_EAST_AND_WEST_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_SNOW_WHITE_VULPIX_IN_THE_SNOW_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STEELY_LUCARIO_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_STRANGE_HAPPENINGS_AT_MIDNIGHT_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_BERGMITE_ENTHUSIAST_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CHARM_LOST_IN_THE_SWAMP_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_CLEFAIRYS_MOONLIT_DANCE_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DIAMOND_CLANS_TREASURE_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_FRAGRANCE_OF_NOSTALGIC_HERBS_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_HEADACHE_STRICKEN_PSYDUCK_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_MYSTERIOUS_WILL_O_THE_WISP_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PEARL_CLANS_TREASURE_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLE_RECIPE_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_PERFECT_PICKLING_STONE_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_NIGHTTIME_PHOTO_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_RIVER_PHOTO_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_POKEMON_IN_THE_WOODLAND_PHOTO_REWARD", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_DESCRIPTION", resourceCulture);
            }
        }
    }
}
