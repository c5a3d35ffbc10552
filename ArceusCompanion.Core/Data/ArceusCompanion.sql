-- Database.ArceusCompanion: the shipped data other than the maps.
-- Tables and columns as the [Table]/[Column] names of Model.Data give them; names, descriptions
-- and categories hold DB_ resource keys.

CREATE TABLE "PokemonEntry" ("ID" integer primary key autoincrement not null, "Key" varchar, "Number" integer, "Name" varchar, "Icon" varchar);
CREATE TABLE "PokemonTypeMapping" ("ID" integer primary key autoincrement not null, "PokemonKey" varchar, "Type" varchar);
CREATE TABLE "Item" ("ID" integer primary key autoincrement not null, "Name" varchar, "Description" varchar, "Category" varchar, "Image" blob);
CREATE TABLE "ItemIngredient" ("ID" integer primary key autoincrement not null, "ResultID" integer, "ItemID" integer, "Count" integer);
CREATE TABLE "Enemy" ("ID" integer primary key autoincrement not null, "IsBoss" integer, "Type" varchar, "Name" varchar, "Description" varchar, "Category" varchar, "HealthPoints" integer, "Locations" varchar, "Drops" varchar, "Image" blob);
CREATE TABLE "Mode" ("ID" integer primary key autoincrement not null, "Key" varchar, "Name" varchar);
CREATE TABLE "OnlineResource" ("ID" integer primary key autoincrement not null, "Language" varchar, "Name" varchar, "Url" varchar);
CREATE TABLE "RegionFilter" ("ID" integer primary key autoincrement not null, "Map" varchar, "Name" varchar);
CREATE TABLE "SpeedrunCategory" ("ID" integer primary key autoincrement not null, "Name" varchar);
CREATE TABLE "SpeedrunStep" ("ID" integer primary key autoincrement not null, "CategoryID" integer, "Name" varchar, "Icon" blob);

-- Arceus has no spawns on any map.
INSERT INTO "PokemonEntry" ("Key", "Number", "Name", "Icon") VALUES
    ('pokemon.rowlet', 1, 'DB_POKEMON_ROWLET_NAME', 'Icon_Rowlet'),
    ('pokemon.dartrix', 2, 'DB_POKEMON_DARTRIX_NAME', 'Icon_Dartrix'),
    ('pokemon.cyndaquil', 4, 'DB_POKEMON_CYNDAQUIL_NAME', 'Icon_Cyndaquil'),
    ('pokemon.oshawott', 7, 'DB_POKEMON_OSHAWOTT_NAME', 'Icon_Oshawott'),
    ('pokemon.dewott', 8, 'DB_POKEMON_DEWOTT_NAME', 'Icon_Dewott'),
    ('pokemon.bidoof', 10, 'DB_POKEMON_BIDOOF_NAME', 'Icon_Bidoof'),
    ('pokemon.bibarel', 11, 'DB_POKEMON_BIBAREL_NAME', 'Icon_Bibarel'),
    ('pokemon.starly', 12, 'DB_POKEMON_STARLY_NAME', 'Icon_Starly'),
    ('pokemon.shinx', 15, 'DB_POKEMON_SHINX_NAME', 'Icon_Shinx'),
    ('pokemon.wurmple', 18, 'DB_POKEMON_WURMPLE_NAME', 'Icon_Wurmple'),
    ('pokemon.eevee', 25, 'DB_POKEMON_EEVEE_NAME', 'Icon_Eevee'),
    ('pokemon.arceus', 242, 'DB_POKEMON_ARCEUS_NAME', 'Icon_Arceus');

INSERT INTO "PokemonTypeMapping" ("PokemonKey", "Type") VALUES
    ('pokemon.rowlet', 'Grass'), ('pokemon.rowlet', 'Flying'),
    ('pokemon.dartrix', 'Grass'), ('pokemon.dartrix', 'Flying'),
    ('pokemon.cyndaquil', 'Fire'),
    ('pokemon.oshawott', 'Water'),
    ('pokemon.dewott', 'Water'),
    ('pokemon.bidoof', 'Normal'),
    ('pokemon.bibarel', 'Normal'), ('pokemon.bibarel', 'Water'),
    ('pokemon.starly', 'Normal'), ('pokemon.starly', 'Flying'),
    ('pokemon.shinx', 'Electric'),
    ('pokemon.wurmple', 'Bug'),
    ('pokemon.eevee', 'Normal'),
    ('pokemon.arceus', 'Normal');

INSERT INTO "Item" ("ID", "Name", "Description", "Category") VALUES
    (1, 'DB_ITEM_POKE_BALL_NAME', 'DB_ITEM_POKE_BALL_DESCRIPTION', 'DB_ITEM_BALL_CATEGORY'),
    (2, 'DB_ITEM_GREAT_BALL_NAME', 'DB_ITEM_GREAT_BALL_DESCRIPTION', 'DB_ITEM_BALL_CATEGORY'),
    (3, 'DB_ITEM_FEATHER_BALL_NAME', 'DB_ITEM_FEATHER_BALL_DESCRIPTION', 'DB_ITEM_BALL_CATEGORY'),
    (4, 'DB_ITEM_POTION_NAME', 'DB_ITEM_POTION_DESCRIPTION', 'DB_ITEM_RECOVERY_CATEGORY'),
    (5, 'DB_ITEM_SUPER_POTION_NAME', 'DB_ITEM_SUPER_POTION_DESCRIPTION', 'DB_ITEM_RECOVERY_CATEGORY'),
    (6, 'DB_ITEM_SMOKE_BOMB_NAME', 'DB_ITEM_SMOKE_BOMB_DESCRIPTION', 'DB_ITEM_BATTLE_EFFECT_CATEGORY'),
    (7, 'DB_ITEM_SCATTER_BANG_NAME', 'DB_ITEM_SCATTER_BANG_DESCRIPTION', 'DB_ITEM_BATTLE_EFFECT_CATEGORY'),
    (8, 'DB_ITEM_TUMBLESTONE_NAME', NULL, 'DB_ITEM_MATERIAL_CATEGORY'),
    (9, 'DB_ITEM_IRON_CHUNK_NAME', NULL, 'DB_ITEM_MATERIAL_CATEGORY'),
    (10, 'DB_ITEM_SKY_TUMBLESTONE_NAME', NULL, 'DB_ITEM_MATERIAL_CATEGORY'),
    (11, 'DB_ITEM_CASTER_FERN_NAME', NULL, 'DB_ITEM_MATERIAL_CATEGORY'),
    (12, 'DB_ITEM_MEDICINAL_LEEK_NAME', NULL, 'DB_ITEM_MATERIAL_CATEGORY'),
    (13, 'DB_ITEM_ORAN_BERRY_NAME', NULL, 'DB_ITEM_MATERIAL_CATEGORY'),
    (14, 'DB_ITEM_POKESHI_DOLL_NAME', 'DB_ITEM_POKESHI_DOLL_DESCRIPTION', 'DB_ITEM_OTHER_CATEGORY'),
    (15, 'DB_ITEM_STAR_PIECE_NAME', 'DB_ITEM_STAR_PIECE_DESCRIPTION', 'DB_ITEM_OTHER_CATEGORY');

-- Count of ItemID go into ResultID.
INSERT INTO "ItemIngredient" ("ResultID", "ItemID", "Count") VALUES
    (2, 8, 2), (2, 9, 1),
    (3, 10, 1), (3, 11, 1),
    (4, 12, 1), (4, 13, 1),
    (5, 4, 1), (5, 13, 2),
    (6, 11, 2);

INSERT INTO "Enemy" ("IsBoss", "Type", "Name", "Description", "Category", "HealthPoints", "Locations", "Drops") VALUES
    (1, 'kleavor', 'DB_POKEMON_KLEAVOR_NAME', NULL, NULL, 0, 'DB_MAP_ENTRIES_GRANDTREE_ARENA_LOCATION_NAME', 'DB_ITEM_BLACK_TUMBLESTONE_NAME'),
    (1, 'lilligant', 'DB_POKEMON_LILLIGANT_NAME', NULL, NULL, 0, NULL, NULL),
    (1, 'electrode', 'DB_POKEMON_ELECTRODE_NAME', NULL, NULL, 0, 'DB_MAP_ENTRIES_MOONVIEW_ARENA_LOCATION_NAME', NULL),
    (0, 'gyarados-alpha', 'DB_MAP_ENTRIES_GYARADOS_ALPHA_NAME', 'DB_MAP_ENTRIES_OBSIDIANFIELDLANDSGYARADOS_ALPHA_DESCRIPTION', NULL, 180, 'DB_MAP_ENTRIES_LAKE_VERITY_LOCATION_NAME', 'DB_ITEM_STAR_PIECE_NAME;DB_ITEM_IRON_CHUNK_NAME'),
    (0, 'snorlax-alpha', 'DB_MAP_ENTRIES_SNORLAX_ALPHA_NAME', 'DB_MAP_ENTRIES_OBSIDIANFIELDLANDSSNORLAX_ALPHA_DESCRIPTION', NULL, 0, NULL, NULL),
    (0, 'bidoof-alpha', 'DB_MAP_ENTRIES_BIDOOF_ALPHA_NAME', 'DB_MAP_ENTRIES_CRIMSONMIRELANDSBIDOOF_ALPHA_DESCRIPTION', 'DB_MAP_ENTRIES_CRIMSON_MIRELANDS_LOCATION_NAME', 95, 'DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME;DB_MAP_ENTRIES_SCARLET_BOG_LOCATION_NAME', 'DB_ITEM_PLUMP_BEANS_NAME'),
    (0, 'drapion-alpha', 'DB_MAP_ENTRIES_DRAPION_ALPHA_NAME', NULL, 'DB_MAP_ENTRIES_CRIMSON_MIRELANDS_LOCATION_NAME', 0, NULL, NULL);

INSERT INTO "Mode" ("Key", "Name") VALUES
    ('normal', 'DB_MODES_NORMAL_NAME'),
    ('second', 'DB_MODES_SECOND_NAME');

-- Guides keep their own titles, in their language.
INSERT INTO "OnlineResource" ("Language", "Name", "Url") VALUES
    ('en', 'Crafting recipes', 'https://guides.example/en/crafting'),
    ('en', 'Request walkthroughs', 'https://guides.example/en/requests'),
    ('de', 'Fundorte der Alphas', 'https://guides.example/de/alphas'),
    ('fr', 'Guide des requêtes', 'https://guides.example/fr/requetes');

INSERT INTO "RegionFilter" ("Map", "Name") VALUES
    ('obsidian-fieldlands', 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME'),
    ('obsidian-fieldlands', 'DB_MAP_ENTRIES_DEERTRACK_HEIGHTS_LOCATION_NAME'),
    ('obsidian-fieldlands', 'DB_MAP_ENTRIES_OREBURROW_TUNNEL_LOCATION_NAME'),
    ('crimson-mirelands', 'DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME'),
    ('crimson-mirelands', 'DB_MAP_ENTRIES_SCARLET_BOG_LOCATION_NAME'),
    ('cobalt-coastlands', 'DB_MAP_ENTRIES_BATHERS_LAGOON_LOCATION_NAME'),
    ('coronet-highlands', 'DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME'),
    ('alabaster-icelands', 'DB_MAP_ENTRIES_GLACIER_TERRACE_LOCATION_NAME');

INSERT INTO "SpeedrunCategory" ("ID", "Name") VALUES
    (1, 'DB_SPEEDRUN_CATEGORY_ANY_NAME'),
    (2, 'DB_SPEEDRUN_CATEGORY_CATCHALL_NAME');

-- A run's steps follow their IDs.
INSERT INTO "SpeedrunStep" ("CategoryID", "Name") VALUES
    (1, 'DB_MAP_ENTRIES_FASTTRAVEL_FRONTGATE_NAME'),
    (1, 'DB_MAP_ENTRIES_FASTTRAVEL_FIELDLANDSCAMP_NAME'),
    (1, 'DB_POKEMON_KLEAVOR_NAME'),
    (1, 'DB_POKEMON_LILLIGANT_NAME'),
    (1, 'DB_POKEMON_DIALGA_NAME'),
    (2, 'DB_POKEMON_BIDOOF_NAME'),
    (2, 'DB_POKEMON_STARLY_NAME'),
    (2, 'DB_POKEMON_SHINX_NAME');

-- A tiny blank PNG stands in for every picture.
CREATE TEMP TABLE "Placeholder" AS SELECT X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000B49444154789C6360000200000500017A5EAB3F0000000049454E44AE426082' AS "Png";
UPDATE "Item" SET "Image" = (SELECT "Png" FROM "Placeholder");
UPDATE "Enemy" SET "Image" = (SELECT "Png" FROM "Placeholder") WHERE "Type" IN ('kleavor', 'gyarados-alpha');
UPDATE "SpeedrunStep" SET "Icon" = (SELECT "Png" FROM "Placeholder") WHERE "Name" LIKE 'DB_POKEMON_%';
