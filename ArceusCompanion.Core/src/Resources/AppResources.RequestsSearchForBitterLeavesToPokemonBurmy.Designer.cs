namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEARCH_FOR_BITTER_LEAVES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_SEAS_LEGEND_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HOME_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TASTE_OF_HONEY_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_TIMBRE_OF_THE_FIELDS_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TO_BLOOM_OR_NOT_TO_BLOOM_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TRACES_OF_A_LOST_VILLAGE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_NAME", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_TREES_THAT_BEAR_BERRIES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WATERING_WITH_CARE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_A_MASSIVE_MUSHROOM_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_DID_SHINXS_EARS_LOOK_LIKE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHAT_IT_TAKES_TO_BE_AWESOME_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WHICH_IS_THE_REAL_BURMY_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLE_CAN_EVOLVE_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_WURMPLES_EVOLVED_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ZUBATS_EYES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_REWARD {
            get {
                return ResourceManager.GetString("DB_REWARD", resourceCulture);
            }
        }
        
        public static string CollectablePage_request_Title {
            get {
                return ResourceManager.GetString("CollectablePage_request_Title", resourceCulture);
            }
        }
        
        public static string DB_REQUIREMENT {
            get {
                return ResourceManager.GetString("DB_REQUIREMENT", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REQUIREMENT {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REQUIREMENT", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_REQUIREMENT {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_THE_DARKSOME_NIGHTMARE_REQUIREMENT", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_A_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_A_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_B_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_B_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_C_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_C_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_D_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_D_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_EXCL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_EXCL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_E_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_E_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_F_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_F_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_G_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_G_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_H_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_H_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_I_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_I_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_J_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_J_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_K_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_K_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_L_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_L_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_M_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_M_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_N_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_N_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_O_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_O_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_P_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_P_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_QUEST_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_QUEST_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_Q_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_Q_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_R_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_R_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_S_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_S_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_T_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_T_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_U_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_U_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_V_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_V_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_W_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_W_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_X_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_X_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_Y_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_Y_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_Z_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_Z_NAME", resourceCulture);
            }
        }
        
        public static string DB_AVAILABILITY_SPACE_TIME_DISTORTION_EVENT {
            get {
                return ResourceManager.GetString("DB_AVAILABILITY_SPACE_TIME_DISTORTION_EVENT", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_AVAILABILITY {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_AVAILABILITY", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ABOMASNOW_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ABOMASNOW_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ABRA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ABRA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_AIPOM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_AIPOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ALAKAZAM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ALAKAZAM_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_AMBIPOM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_AMBIPOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ARCANINE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ARCANINE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_ARCEUS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ARCEUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_AVALUGG_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_AVALUGG_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_AZELF_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_AZELF_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BARBOACH_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BARBOACH_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BASCULEGION_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BASCULEGION_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BASCULIN_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BASCULIN_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BASTIODON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BASTIODON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BEAUTIFLY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BEAUTIFLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BERGMITE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BERGMITE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BIBAREL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BIBAREL_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BIDOOF_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BIDOOF_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BLISSEY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BLISSEY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BONSLY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BONSLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BRAVIARY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BRAVIARY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BRONZONG_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BRONZONG_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BRONZOR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BRONZOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BUDEW_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BUDEW_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BUIZEL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BUIZEL_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BUNEARY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BUNEARY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_BURMY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_BURMY_NAME", resourceCulture);
            }
        }
    }
}
