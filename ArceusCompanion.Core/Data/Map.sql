-- Database.Map: the maps (one row per level of an area) and the entries on them.
-- Tables and columns as the [Table]/[Column] names of Model.Data.Map and MapEntry give them;
-- text columns hold DB_ resource keys.

CREATE TABLE "Map" (
    "ID" integer primary key autoincrement not null,
    "Key" varchar, "Level" integer, "Type" varchar, "Tag" varchar, "File" varchar, "Thumbnail" blob);

CREATE TABLE "MapEntry" (
    "ID" integer primary key autoincrement not null,
    "Map" varchar, "Level" integer, "X" float, "Y" float, "Type" varchar, "Category" varchar,
    "Name" varchar, "Description" varchar, "Region" varchar, "Requestor" varchar, "Reward" varchar,
    "Requirement" varchar, "Availability" varchar, "Guide" varchar, "Image" blob);

-- The levels of an area share its download tag.
INSERT INTO "Map" ("ID", "Key", "Level", "Type", "Tag", "File") VALUES
    (1, 'alabaster-icelands', 0, 'overworld', 'alabaster-icelands', 'alabaster-icelands.mbtiles'),
    (2, 'cobalt-coastlands', 0, 'overworld', 'cobalt-coastlands', 'cobalt-coastlands.mbtiles'),
    (3, 'coronet-highlands', 0, 'overworld', 'coronet-highlands', 'coronet-highlands.mbtiles'),
    (4, 'coronet-highlands', 1, 'cave', 'coronet-highlands', 'coronet-highlands-cave.mbtiles'),
    (5, 'crimson-mirelands', 0, 'overworld', 'crimson-mirelands', 'crimson-mirelands.mbtiles'),
    (6, 'jubilife-village', 0, 'overworld', 'jubilife-village', 'jubilife-village.mbtiles'),
    (7, 'obsidian-fieldlands', 0, 'overworld', 'obsidian-fieldlands', 'obsidian-fieldlands.mbtiles'),
    (8, 'obsidian-fieldlands', 1, 'cave', 'obsidian-fieldlands', 'obsidian-fieldlands-cave.mbtiles');

-- Spawns: Type is the creature, so "pokemon." || Type is the PokemonEntry key.
INSERT INTO "MapEntry" ("Map", "Level", "X", "Y", "Type", "Category", "Name", "Description", "Region", "Availability") VALUES
    ('obsidian-fieldlands', 0, 412, 655, 'bidoof', 'spawn', 'DB_MAP_ENTRIES_BIDOOF_NAME', NULL, 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 0, 530, 402, 'bidoof', 'spawn', 'DB_MAP_ENTRIES_BIDOOF_NAME', NULL, 'DB_MAP_ENTRIES_DEERTRACK_HEIGHTS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 0, 448, 690, 'bidoof-alpha', 'spawn', 'DB_MAP_ENTRIES_BIDOOF_ALPHA_NAME', 'DB_MAP_ENTRIES_OBSIDIANFIELDLANDSBIDOOF_ALPHA_DESCRIPTION', 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 0, 390, 610, 'bibarel', 'spawn', 'DB_MAP_ENTRIES_BIBAREL_NAME', NULL, 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 0, 470, 630, 'starly', 'spawn', 'DB_MAP_ENTRIES_STARLY_NAME', NULL, 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 0, 560, 380, 'shinx', 'spawn', 'DB_MAP_ENTRIES_SHINX_NAME', NULL, 'DB_MAP_ENTRIES_DEERTRACK_HEIGHTS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 0, 505, 590, 'wurmple', 'spawn', 'DB_MAP_ENTRIES_WURMPLE_NAME', NULL, 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 0, 610, 350, 'eevee', 'spawn', 'DB_MAP_ENTRIES_EEVEE_NAME', NULL, 'DB_MAP_ENTRIES_DEERTRACK_HEIGHTS_LOCATION_NAME', NULL),
    ('obsidian-fieldlands', 1, 220, 180, 'zubat', 'spawn', 'DB_MAP_ENTRIES_ZUBAT_NAME', 'DB_MAP_ENTRIES_OBSIDIANFIELDLANDS_OREBURROWTUNNEL_ZUBAT_DESCRIPTION', 'DB_MAP_ENTRIES_OREBURROW_TUNNEL_LOCATION_NAME', NULL),
    ('crimson-mirelands', 0, 300, 520, 'bidoof', 'spawn', 'DB_MAP_ENTRIES_BIDOOF_NAME', NULL, 'DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME', NULL),
    ('crimson-mirelands', 0, 340, 480, 'starly', 'spawn', 'DB_MAP_ENTRIES_STARLY_NAME', NULL, 'DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME', NULL),
    ('crimson-mirelands', 0, 620, 260, 'cyndaquil', 'spawn', 'DB_MAP_ENTRIES_CYNDAQUIL_NAME', 'DB_MAP_ENTRIES_CRIMSONMIRELANDS_SPACE_TIMEDISTORTION_CYNDAQUIL_DESCRIPTION', 'DB_MAP_ENTRIES_SCARLET_BOG_LOCATION_NAME', 'DB_AVAILABILITY_SPACE_TIME_DISTORTION_EVENT'),
    ('cobalt-coastlands', 0, 710, 430, 'bidoof', 'spawn', 'DB_MAP_ENTRIES_BIDOOF_NAME', NULL, 'DB_MAP_ENTRIES_BATHERS_LAGOON_LOCATION_NAME', NULL),
    ('coronet-highlands', 0, 250, 330, 'bidoof', 'spawn', 'DB_MAP_ENTRIES_BIDOOF_NAME', NULL, 'DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME', NULL),
    ('coronet-highlands', 0, 280, 300, 'wurmple', 'spawn', 'DB_MAP_ENTRIES_WURMPLE_NAME', NULL, 'DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME', NULL),
    ('coronet-highlands', 0, 400, 210, 'rowlet', 'spawn', 'DB_MAP_ENTRIES_ROWLET_NAME', 'DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_ROWLET_DESCRIPTION', 'DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME', 'DB_AVAILABILITY_SPACE_TIME_DISTORTION_EVENT'),
    ('coronet-highlands', 0, 410, 220, 'dartrix', 'spawn', 'DB_MAP_ENTRIES_DARTRIX_NAME', 'DB_MAP_ENTRIES_CORONETHIGHLANDS_SPACE_TIMEDISTORTION_DARTRIX_DESCRIPTION', 'DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME', 'DB_AVAILABILITY_SPACE_TIME_DISTORTION_EVENT'),
    ('alabaster-icelands', 0, 150, 480, 'bidoof', 'spawn', 'DB_MAP_ENTRIES_BIDOOF_NAME', NULL, 'DB_MAP_ENTRIES_GLACIER_TERRACE_LOCATION_NAME', NULL),
    ('alabaster-icelands', 0, 520, 300, 'oshawott', 'spawn', 'DB_MAP_ENTRIES_OSHAWOTT_NAME', 'DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_OSHAWOTT_DESCRIPTION', 'DB_MAP_ENTRIES_GLACIER_TERRACE_LOCATION_NAME', 'DB_AVAILABILITY_SPACE_TIME_DISTORTION_EVENT'),
    ('alabaster-icelands', 0, 530, 310, 'dewott', 'spawn', 'DB_MAP_ENTRIES_DEWOTT_NAME', 'DB_MAP_ENTRIES_ALABASTERICELANDS_SPACE_TIMEDISTORTION_DEWOTT_DESCRIPTION', 'DB_MAP_ENTRIES_GLACIER_TERRACE_LOCATION_NAME', 'DB_AVAILABILITY_SPACE_TIME_DISTORTION_EVENT');

INSERT INTO "MapEntry" ("Map", "Level", "X", "Y", "Type", "Category", "Name", "Description", "Requestor", "Reward", "Requirement", "Guide") VALUES
    ('jubilife-village', 0, 510, 470, 'request', 'request', 'DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_NAME', 'DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_DESCRIPTION', 'DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_REQUESTOR', 'DB_MAP_ENTRIES_REQUEST_BOTHERSOME_BIDOOF_REWARD', NULL, 'https://guides.example/requests/bothersome-bidoof'),
    ('jubilife-village', 0, 540, 455, 'request', 'request', 'DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_NAME', 'DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_DESCRIPTION', 'DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_REQUESTOR', 'DB_MAP_ENTRIES_REQUEST_ADORABLE_STARLY_REWARD', NULL, NULL),
    ('jubilife-village', 0, 470, 520, 'request', 'request', 'DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_NAME', 'DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_DESCRIPTION', 'DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REQUESTOR', 'DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REWARD', 'DB_MAP_ENTRIES_REQUEST_A_TOKEN_OF_GRATITUDE_REQUIREMENT', NULL);

INSERT INTO "MapEntry" ("Map", "Level", "X", "Y", "Type", "Category", "Name", "Description", "Region") VALUES
    ('obsidian-fieldlands', 0, 440, 560, 'old-verse', 'oldverse', 'DB_MAP_ENTRIES_OLDVERSE_01_NAME', 'DB_MAP_ENTRIES_OLDVERSE_01_DESC', 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME'),
    ('crimson-mirelands', 0, 360, 300, 'old-verse', 'oldverse', 'DB_MAP_ENTRIES_OLDVERSE_02_NAME', 'DB_MAP_ENTRIES_OLDVERSE_02_DESC', 'DB_MAP_ENTRIES_SCARLET_BOG_LOCATION_NAME'),
    ('obsidian-fieldlands', 0, 575, 415, 'unown', 'unown', 'DB_MAP_ENTRIES_UNOWN_A_NAME', NULL, 'DB_MAP_ENTRIES_DEERTRACK_HEIGHTS_LOCATION_NAME'),
    ('crimson-mirelands', 0, 280, 560, 'unown', 'unown', 'DB_MAP_ENTRIES_UNOWN_B_NAME', NULL, 'DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME'),
    ('cobalt-coastlands', 0, 690, 470, 'wisp', 'wisp', 'DB_MAP_ENTRIES_WISP_NAME', NULL, 'DB_MAP_ENTRIES_BATHERS_LAGOON_LOCATION_NAME'),
    ('coronet-highlands', 0, 300, 260, 'wisp', 'wisp', 'DB_MAP_ENTRIES_WISP_NAME', NULL, 'DB_MAP_ENTRIES_CLOUDCAP_PASS_LOCATION_NAME'),
    ('jubilife-village', 0, 600, 380, 'fast-travel', 'other', 'DB_MAP_ENTRIES_FASTTRAVEL_FRONTGATE_NAME', NULL, NULL),
    ('obsidian-fieldlands', 0, 420, 700, 'fast-travel', 'other', 'DB_MAP_ENTRIES_FASTTRAVEL_FIELDLANDSCAMP_NAME', NULL, 'DB_MAP_ENTRIES_HORSESHOE_PLAINS_LOCATION_NAME'),
    ('crimson-mirelands', 0, 330, 600, 'fast-travel', 'other', 'DB_MAP_ENTRIES_FASTTRAVEL_MIRELANDSCAMP_NAME', NULL, 'DB_MAP_ENTRIES_GOLDEN_LOWLANDS_LOCATION_NAME');

-- A tiny blank PNG stands in for every picture.
CREATE TEMP TABLE "Placeholder" AS SELECT X'89504E470D0A1A0A0000000D49484452000000010000000108060000001F15C4890000000B49444154789C6360000200000500017A5EAB3F0000000049454E44AE426082' AS "Png";
UPDATE "Map" SET "Thumbnail" = (SELECT "Png" FROM "Placeholder");
UPDATE "MapEntry" SET "Image" = (SELECT "Png" FROM "Placeholder") WHERE "Name" = 'DB_MAP_ENTRIES_OLDVERSE_01_NAME';
