using System.Text;

namespace ArceusCompanion.Core.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_FIELDLANDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_HIGHLANDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_ICELANDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_MIRELANDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_PLOWING_THE_FIELDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_ROCK_SMASHING_IN_THE_FIELDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_HELP_WANTED_WATERING_THE_FIELDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INCARNATE_FORCES_OF_HISUI_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_INSPIRATION_FROM_HIPPOPOTAS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_IN_SEARCH_OF_A_FIERY_POKEMON_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KEEP_AN_EYE_OUT_FOR_AIPOM_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_KIRLIA_THE_HAIRSTYLE_MUSE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MEASURING_YOUR_COMPATIBILITY_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MISDREAVUS_THE_HAIRSTYLE_MUSE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MORE_NEW_WARES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_CAKE_MARKETING_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_MUSHROOM_HUNTING_WITH_SWINUB_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_NEW_WARES_YET_AGAIN_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_OCTILLERYS_INK_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ON_THE_TRAIL_OF_GIRATINA_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PESSELLES_EASY_ERRAND_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLAYING_WITH_DRIFLOON_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_PLEASE_MAKE_ME_A_POKESHI_DOLL_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_POOR_PECKISH_PIPLUP_REWARD", resourceCulture);
            }
        }
    }
}
