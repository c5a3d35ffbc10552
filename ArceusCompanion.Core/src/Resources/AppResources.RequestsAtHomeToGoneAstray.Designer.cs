namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BEAUTIFUL_ROSE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_BIT_OF_HELP_FROM_BLISSEY_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_NOSEPASS_TO_GUIDE_THE_WAY_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_PECULIAR_PONYTA_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BACK_ALLEY_MR_MIME_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_COASTLANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_FIELDLANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BALLOON_RACE_IN_THE_ICELANDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BATTLING_WITH_PACHIRISU_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BERRY_HELPFUL_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BIG_BUIZEL_LITTLE_BUIZEL_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COLORFUL_NEW_LOOKS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_COMING_UP_ROSES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_CROAGUNKS_CURATIVE_POISON_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_DOUBLE_THE_TAILS_DOUBLE_THE_FUN_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EERIE_APPARITIONS_IN_THE_NIGHT_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EEVEES_EVOLUTIONS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_EVEN_MORE_NEW_WARES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_FANCY_FASHIONABLE_WORMADAM_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_AHOLD_OF_NEW_WARES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_HELP_FROM_MACHOKE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GETTING_TO_KNOW_GHOSTS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_GONE_ASTRAYIN_THE_COASTLANDS_NAME", resourceCulture);
            }
        }
    }
}
