namespace ArceusCompanion.Core.Resources {
    public partial class AppResources {

        public static string DB_POKEMON_CARNIVINE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CARNIVINE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CASCOON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CASCOON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CHANSEY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CHANSEY_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CHATOT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CHATOT_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CHERRIM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CHERRIM_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CHERUBI_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CHERUBI_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CHIMCHAR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CHIMCHAR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CHIMECHO_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CHIMECHO_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CHINGLING_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CHINGLING_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CLEFABLE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CLEFABLE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CLEFAIRY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CLEFAIRY_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CLEFFA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CLEFFA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_COMBEE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_COMBEE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CRANIDOS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CRANIDOS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CRESSELIA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CRESSELIA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CROAGUNK_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CROAGUNK_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CROBAT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CROBAT_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_CYNDAQUIL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_CYNDAQUIL_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DARKRAI_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DARKRAI_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DARTRIX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DARTRIX_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DECIDUEYE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DECIDUEYE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DEWOTT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DEWOTT_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DIALGA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DIALGA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DRAPION_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DRAPION_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DRIFBLIM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DRIFBLIM_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DRIFLOON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DRIFLOON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DUSCLOPS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DUSCLOPS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DUSKNOIR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DUSKNOIR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DUSKULL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DUSKULL_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_DUSTOX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_DUSTOX_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_EEVEE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_EEVEE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ELECTABUZZ_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ELECTABUZZ_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ELECTIVIRE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ELECTIVIRE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ELECTRODE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ELECTRODE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ELEKID_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ELEKID_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_EMPOLEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_EMPOLEON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ENAMORUS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ENAMORUS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ESPEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ESPEON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_FINNEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_FINNEON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_FLAREON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_FLAREON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_FLOATZEL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_FLOATZEL_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_FROSLASS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_FROSLASS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GABITE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GABITE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GALLADE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GALLADE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GARCHOMP_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GARCHOMP_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GARDEVOIR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GARDEVOIR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GASTLY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GASTLY_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GASTRODON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GASTRODON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GENGAR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GENGAR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GEODUDE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GEODUDE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GIBLE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GIBLE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GIRATINA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GIRATINA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GLACEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GLACEON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_GLALIE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GLALIE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GLAMEOW_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GLAMEOW_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GLIGAR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GLIGAR_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GLISCOR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GLISCOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GOLBAT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GOLBAT_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GOLDUCK_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GOLDUCK_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GOLEM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GOLEM_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GOODRA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GOODRA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GOOMY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GOOMY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GRAVELER_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GRAVELER_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GROTLE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GROTLE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GROWLITHE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GROWLITHE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_GYARADOS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_GYARADOS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_HAPPINY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_HAPPINY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_HAUNTER_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_HAUNTER_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_HEATRAN_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_HEATRAN_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_HERACROSS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_HERACROSS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_HIPPOPOTAS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_HIPPOPOTAS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_HIPPOWDON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_HIPPOWDON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_HONCHKROW_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_HONCHKROW_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_INFERNAPE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_INFERNAPE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_JOLTEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_JOLTEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_KADABRA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_KADABRA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_KIRLIA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_KIRLIA_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_KLEAVOR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_KLEAVOR_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_KRICKETOT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_KRICKETOT_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_KRICKETUNE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_KRICKETUNE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LANDORUS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LANDORUS_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LEAFEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LEAFEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LICKILICKY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LICKILICKY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LICKITUNG_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LICKITUNG_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LILLIGANT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LILLIGANT_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LOPUNNY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LOPUNNY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LUCARIO_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LUCARIO_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LUMINEON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LUMINEON_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LUXIO_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LUXIO_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_LUXRAY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_LUXRAY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MACHAMP_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MACHAMP_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MACHOKE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MACHOKE_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MACHOP_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MACHOP_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MAGBY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAGBY_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MAGIKARP_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAGIKARP_NAME", resourceCulture);
            }
        }
        
        public static string DB_POKEMON_MAGMAR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAGMAR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MAGMORTAR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAGMORTAR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MAGNEMITE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAGNEMITE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MAGNETON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAGNETON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MAGNEZONE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAGNEZONE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MAMOSWINE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MAMOSWINE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MANAPHY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MANAPHY_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MANTINE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MANTINE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MANTYKE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MANTYKE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MESPRIT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MESPRIT_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MIME_JR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MIME_JR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MISDREAVUS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MISDREAVUS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MISMAGIUS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MISMAGIUS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MONFERNO_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MONFERNO_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MOTHIM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MOTHIM_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MR_MIME_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MR_MIME_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MUNCHLAX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MUNCHLAX_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_MURKROW_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_MURKROW_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_NINETALES_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_NINETALES_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_NOSEPASS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_NOSEPASS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_OCTILLERY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_OCTILLERY_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ONIX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ONIX_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_OSHAWOTT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_OSHAWOTT_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_OVERQWIL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_OVERQWIL_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PACHIRISU_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PACHIRISU_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PALKIA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PALKIA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PARASECT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PARASECT_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PARAS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PARAS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PETILIL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PETILIL_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PHIONE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PHIONE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PICHU_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PICHU_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PIKACHU_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PIKACHU_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PILOSWINE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PILOSWINE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PIPLUP_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PIPLUP_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PONYTA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PONYTA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PORYGON2_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PORYGON2_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PORYGON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PORYGON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PRINPLUP_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PRINPLUP_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PROBOPASS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PROBOPASS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PSYDUCK_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PSYDUCK_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_PURUGLY_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_PURUGLY_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_QUILAVA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_QUILAVA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_QWILFISH_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_QWILFISH_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RAICHU_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RAICHU_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RALTS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RALTS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RAMPARDOS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RAMPARDOS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RAPIDASH_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RAPIDASH_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_REGIGIGAS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_REGIGIGAS_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_REMORAID_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_REMORAID_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RHYDON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RHYDON_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RHYHORN_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RHYHORN_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RHYPERIOR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RHYPERIOR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RIOLU_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RIOLU_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ROSELIA_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ROSELIA_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ROSERADE_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ROSERADE_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ROTOM_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ROTOM_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_ROWLET_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_ROWLET_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_RUFFLET_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_RUFFLET_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_SAMUROTT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SAMUROTT_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_SCIZOR_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SCIZOR_NAME", resourceCulture);
            }
        }

        public static string DB_POKEMON_SCYTHER_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SCYTHER_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SEALEO_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SEALEO_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SHAYMIN_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SHAYMIN_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SHELLOS_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SHELLOS_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SHIELDON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SHIELDON_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SHINX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SHINX_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SILCOON_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SILCOON_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SKORUPI_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SKORUPI_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SKUNTANK_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SKUNTANK_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SLIGGOO_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SLIGGOO_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SNEASEL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SNEASEL_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SNEASLER_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SNEASLER_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SNORLAX_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SNORLAX_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SNORUNT_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SNORUNT_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SNOVER_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SNOVER_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SPHEAL_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SPHEAL_NAME", resourceCulture);
            }
        }
                
        public static string DB_POKEMON_SPIRITOMB_NAME {
            get {
                return ResourceManager.GetString("DB_POKEMON_SPIRITOMB_NAME", resourceCulture);
            }
        }
    }
}
