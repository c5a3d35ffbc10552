namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_SANDGEMFLATS_SHELLOS_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_SANDGEMFLATS_SHELLOS_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_BEAUTIFLY_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_BEAUTIFLY_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_CASCOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_CASCOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_CHERRIM_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_CHERRIM_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_CHERUBI_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_CHERUBI_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_DUSTOX_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_DUSTOX_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_SILCOON_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_SILCOON_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_ZUBAT_DESCRIPTION {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_THEHEARTWOOD_ZUBAT_DESCRIPTION", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OBSIDIAN_FALLS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OBSIDIAN_FALLS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OCTILLERY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OCTILLERY_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OCTILLERY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OCTILLERY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ONIX_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ONIX_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ONIX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ONIX_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OREBURROW_TUNNEL_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OREBURROW_TUNNEL_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OSHAWOTT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OSHAWOTT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_OVERQWIL_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_OVERQWIL_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PACHIRISU_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PACHIRISU_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PACHIRISU_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PACHIRISU_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PARASECT_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PARASECT_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PARASECT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PARASECT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PARAS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PARAS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PETILIL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PETILIL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PICHU_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PICHU_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PIKACHU_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PIKACHU_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PILOSWINE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PILOSWINE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PILOSWINE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PILOSWINE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PIPLUP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PIPLUP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PONYTA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PONYTA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PORYGON2_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PORYGON2_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PORYGON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PORYGON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PORYGON_Z_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PORYGON_Z_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PRIMEVAL_GROTTO_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PRIMEVAL_GROTTO_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PRINPLUP_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PRINPLUP_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PROBOPASS_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PROBOPASS_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PROBOPASS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PROBOPASS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PSYDUCK_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PSYDUCK_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PSYDUCK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PSYDUCK_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PURUGLY_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PURUGLY_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_PURUGLY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_PURUGLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_QUILAVA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_QUILAVA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_QWILFISH_HISUIAN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_QWILFISH_HISUIAN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_QWILFISH_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_QWILFISH_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RAICHU_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RAICHU_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RAICHU_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RAICHU_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RALTS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RALTS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RAMANAS_ISLAND_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RAMANAS_ISLAND_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RAMPARDOS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RAMPARDOS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RAPIDASH_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RAPIDASH_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REGIGIGAS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REGIGIGAS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_REMORAID_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_REMORAID_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RHYDON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RHYDON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RHYHORN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RHYHORN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RHYHORN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RHYHORN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RHYPERIOR_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RHYPERIOR_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RHYPERIOR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RHYPERIOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RIOLU_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RIOLU_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ROSELIA_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ROSELIA_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ROSELIA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ROSELIA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ROSERADE_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ROSERADE_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ROSERADE_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ROSERADE_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ROTOM_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ROTOM_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_ROWLET_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_ROWLET_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RUFFLET_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RUFFLET_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_RUFFLET_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_RUFFLET_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SACRED_PLAZA_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SACRED_PLAZA_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SAMUROTT_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SAMUROTT_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SANDGEM_FLATS_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SANDGEM_FLATS_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SANDS_REACH_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SANDS_REACH_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SCARLET_BOG_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SCARLET_BOG_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SCIZOR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SCIZOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SCYTHER_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SCYTHER_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SCYTHER_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SCYTHER_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SEAGRASS_HAVEN_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SEAGRASS_HAVEN_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SEALEO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SEALEO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SHELLOS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SHELLOS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SHIELDON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SHIELDON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SHINX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SHINX_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SILCOON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SILCOON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SKORUPI_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SKORUPI_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SKUNTANK_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SKUNTANK_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SKUNTANK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SKUNTANK_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SLIGGOO_HISUIAN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SLIGGOO_HISUIAN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SLIGGOO_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SLIGGOO_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SLUDGE_MOUND_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SLUDGE_MOUND_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNEASEL_HISUIAN_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNEASEL_HISUIAN_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNEASEL_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNEASEL_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNEASEL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNEASEL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNORLAX_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNORLAX_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNORLAX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNORLAX_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNORUNT_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNORUNT_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNOVER_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNOVER_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNOWFALL_HOT_SPRING_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNOWFALL_HOT_SPRING_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SNOWPOINT_TEMPLE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SNOWPOINT_TEMPLE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SONOROUS_PATH_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SONOROUS_PATH_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SPACE_TIME_DISTORTION_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SPACE_TIME_DISTORTION_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SPHEAL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SPHEAL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SPRING_PATH_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SPRING_PATH_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STANTLER_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STANTLER_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STANTLER_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STANTLER_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STARAPTOR_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STARAPTOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STARAVIA_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STARAVIA_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STARAVIA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STARAVIA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STARLY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STARLY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STEELIX_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STEELIX_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STEELIX_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STEELIX_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STONETOOTH_ROW_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STONETOOTH_ROW_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_STUNKY_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_STUNKY_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SUDOWOODO_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SUDOWOODO_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SUDOWOODO_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SUDOWOODO_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SWINUB_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SWINUB_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SWINUB_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SWINUB_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_SYLVEON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_SYLVEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TANGELA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TANGELA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TANGROWTH_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TANGROWTH_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TANGROWTH_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TANGROWTH_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TEDDIURSA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TEDDIURSA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TEMPLE_OF_SINNOH_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TEMPLE_OF_SINNOH_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TENTACOOL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TENTACOOL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TENTACRUEL_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TENTACRUEL_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_THE_HEARTWOOD_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_THE_HEARTWOOD_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TIDEWATER_DAM_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TIDEWATER_DAM_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TOGEKISS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TOGEKISS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TOGEPI_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TOGEPI_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TOGETIC_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TOGETIC_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TOMBOLO_WALK_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TOMBOLO_WALK_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TORNADUS_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TORNADUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TORTERRA_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TORTERRA_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TORTERRA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TORTERRA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TOXICROAK_ALPHA_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TOXICROAK_ALPHA_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TOXICROAK_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TOXICROAK_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TRANQUILITY_COVE_LOCATION_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TRANQUILITY_COVE_LOCATION_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TURTWIG_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TURTWIG_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_TYPHLOSION_HISUIAN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_TYPHLOSION_HISUIAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UMBREON_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UMBREON_NAME", resourceCulture);
            }
        }
        
        public static string DB_MAP_ENTRIES_UNOWN_NAME {
            get {
                return ResourceManager.GetString("DB_MAP_ENTRIES_UNOWN_NAME", resourceCulture);
            }
        }
    }
}
