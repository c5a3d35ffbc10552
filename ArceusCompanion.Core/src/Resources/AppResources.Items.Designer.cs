namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_ITEM_AUX_EVASION_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_EVASION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_AUX_EVASION_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_EVASION_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_AUX_GUARD_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_GUARD_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_AUX_GUARD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_GUARD_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_AUX_POWERGUARD_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_POWERGUARD_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_AUX_POWERGUARD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_POWERGUARD_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_AUX_POWER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_POWER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_AUX_POWER_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_AUX_POWER_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BALL_CATEGORY {
            get {
                return ResourceManager.GetString("DB_ITEM_BALL_CATEGORY", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BALL_OF_MUD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_BALL_OF_MUD_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BATTLE_EFFECT_CATEGORY {
            get {
                return ResourceManager.GetString("DB_ITEM_BATTLE_EFFECT_CATEGORY", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BEAN_CAKE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_BEAN_CAKE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BEAN_CAKE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_BEAN_CAKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BLACK_TUMBLESTONE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_BLACK_TUMBLESTONE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BLUE_SHARD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_BLUE_SHARD_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_BUGWORT_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_BUGWORT_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_CAKE_LURE_BASE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_CAKE-LURE_BASE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_CANDY_TRUFFLE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_CANDY_TRUFFLE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_CASTER_FERN_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_CASTER_FERN_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_CHERI_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_CHERI_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_CHOICE_DUMPLING_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_CHOICE_DUMPLING_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_CHOICE_DUMPLING_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_CHOICE_DUMPLING_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_CRUNCHY_SALT_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_CRUNCHY_SALT_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_DAZZLING_HONEY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_DAZZLING_HONEY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_DIRESHROOM_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_DIRESHROOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_DIRE_HIT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_DIRE_HIT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_DIRE_HIT_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_DIRE_HIT_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_DOPPEL_BONNETS_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_DOPPEL_BONNETS_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FEATHER_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_FEATHER_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FEATHER_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_FEATHER_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FINE_REMEDY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_FINE_REMEDY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FINE_REMEDY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_FINE_REMEDY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FULL_HEAL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_FULL_HEAL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FULL_HEAL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_FULL_HEAL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FULL_RESTORE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_FULL_RESTORE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_FULL_RESTORE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_FULL_RESTORE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_GIGATON_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_GIGATON_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_GIGATON_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_GIGATON_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_GRAIN_CAKE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_GRAIN_CAKE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_GRAIN_CAKE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_GRAIN_CAKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_GREAT_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_GREAT_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_GREAT_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_GREAT_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_GREEN_SHARD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_GREEN_SHARD_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HEARTY_GRAINS_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_HEARTY_GRAINS_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HEAVY_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_HEAVY_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HEAVY_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_HEAVY_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HONEY_CAKE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_HONEY_CAKE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HONEY_CAKE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_HONEY_CAKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HOPO_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_HOPO_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HYPER_POTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_HYPER_POTION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_HYPER_POTION_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_HYPER_POTION_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_IRON_BARKTONGUE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_IRON_BARKTONGUE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_IRON_CHUNK_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_IRON_CHUNK_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_JET_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_JET_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_JET_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_JET_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_JUBILIFE_MUFFIN_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_JUBILIFE_MUFFIN_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_JUBILIFE_MUFFIN_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_JUBILIFE_MUFFIN_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_KINGS_LEAF_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_KINGS_LEAF_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_LEADEN_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_LEADEN_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_LEADEN_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_LEADEN_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_LEPPA_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_LEPPA_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MATERIAL_CATEGORY {
            get {
                return ResourceManager.GetString("DB_ITEM_MATERIAL_CATEGORY", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_ELIXIR_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_ELIXIR_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_ELIXIR_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_ELIXIR_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_ETHER_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_ETHER_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_ETHER_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_ETHER_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_POTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_POTION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_POTION_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_POTION_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_REVIVE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_REVIVE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MAX_REVIVE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_MAX_REVIVE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MEDICINAL_LEEK_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_MEDICINAL_LEEK_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MUSHROOM_CAKE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_MUSHROOM_CAKE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_MUSHROOM_CAKE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_MUSHROOM_CAKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_OLD_GATEAU_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_OLD_GATEAU_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_OLD_GATEAU_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_OLD_GATEAU_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_ORAN_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_ORAN_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_OTHER_CATEGORY {
            get {
                return ResourceManager.GetString("DB_ITEM_OTHER_CATEGORY", resourceCulture);
            }
        }
        
        public static string DB_ITEM_PECHA_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_PECHA_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_PEP_UP_PLANT_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_PEP-UP_PLANT_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_PLUMP_BEANS_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_PLUMP_BEANS_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_POKESHI_DOLL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_POKESHI_DOLL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_POKESHI_DOLL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_POKESHI_DOLL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_POKE_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_POKE_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_POKE_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_POKE_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_POP_POD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_POP_POD_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_POTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_POTION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_POTION_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_POTION_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_RAWST_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_RAWST_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_RAZZ_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_RAZZ_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_RECOVERY_CATEGORY {
            get {
                return ResourceManager.GetString("DB_ITEM_RECOVERY_CATEGORY", resourceCulture);
            }
        }
        
        public static string DB_ITEM_RED_SHARD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_RED_SHARD_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_REMEDY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_REMEDY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_REMEDY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_REMEDY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_REVIVE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_REVIVE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_REVIVE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_REVIVE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SALT_CAKE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_SALT_CAKE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SALT_CAKE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SALT_CAKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SAND_RADISH_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SAND_RADISH_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SCATTER_BANG_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_SCATTER_BANG_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SCATTER_BANG_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SCATTER_BANG_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SITRUS_BERRY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SITRUS_BERRY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SKY_TUMBLESTONE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SKY_TUMBLESTONE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SMOKE_BOMB_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_SMOKE_BOMB_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SMOKE_BOMB_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SMOKE_BOMB_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SOOTFOOT_ROOT_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SOOTFOOT_ROOT_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SPOILED_APRICORN_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SPOILED_APRICORN_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SPRINGY_MUSHROOM_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SPRINGY_MUSHROOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_STARDUST_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_STARDUST_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_STAR_PIECE_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_STAR_PIECE_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_STAR_PIECE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_STAR_PIECE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_STEALTH_SPRAY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_STEALTH_SPRAY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_STEALTH_SPRAY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_STEALTH_SPRAY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_STICKY_GLOB_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_STICKY_GLOB_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_STICKY_GLOB_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_STICKY_GLOB_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SUPERB_REMEDY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_SUPERB_REMEDY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SUPERB_REMEDY_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SUPERB_REMEDY_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SUPER_POTION_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_SUPER_POTION_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SUPER_POTION_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SUPER_POTION_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SWAP_SNACK_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_SWAP_SNACK_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SWAP_SNACK_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SWAP_SNACK_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_SWORDCAP_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_SWORDCAP_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_TUMBLESTONE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_TUMBLESTONE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_TWICE_SPICED_RADISH_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_TWICE-SPICED_RADISH_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_TWICE_SPICED_RADISH_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_TWICE-SPICED_RADISH_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_ULTRA_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_ULTRA_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_ULTRA_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_ULTRA_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_VIVICHOKE_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_VIVICHOKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_WING_BALL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_ITEM_WING_BALL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_ITEM_WING_BALL_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_WING_BALL_NAME", resourceCulture);
            }
        }
        
        public static string DB_ITEM_WOOD_NAME {
            get {
                return ResourceManager.GetString("DB_ITEM_WOOD_NAME", resourceCulture);
            }
        }
        
        public static string ItemsPage_Title {
            get {
                return ResourceManager.GetString("ItemsPage_Title", resourceCulture);
            }
        }
        
        public static string PURCHASE_MULTILANG_DESCRIPTION {
            get {
                return ResourceManager.GetString("PURCHASE_MULTILANG_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string PURCHASE_MULTILANG_NAME {
            get {
                return ResourceManager.GetString("PURCHASE_MULTILANG_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AIM_FOR_THE_BIG_LEAGUES_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_NAME", resourceCulture);
            }
        }

        public static string DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_ALL_ABOUT_MAGIKARP_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_REQUESTOR {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_REQUESTOR", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_REWARD {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AN_ELEGANT_TAIL_REWARD", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REQUEST_AT_HOME_UNDER_THE_EAVES_DESCRIPTION", resourceCulture);
            }
        }
    }
}
