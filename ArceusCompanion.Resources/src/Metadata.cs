/*
 * Holds the app's store product identifiers and maps each purchase to the feature tokens it
 * unlocks, along with language lists, per-platform service keys and fixed support and sharing
 * strings. Purchase identifiers share one prefix and feed several lists: consumable tips,
 * subscriptions grouped by billing period, and the full product set. InAppPurchaseUnlockMapping
 * turns an owned identifier into tokens such as "unlock:all", and the GetDefaultLocked methods
 * scan those tokens by prefix. Static initialization runs the field initializers first, then the
 * static constructor builds and checks the language lists, so a duplicated language code fails on
 * first use of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ArceusCompanion.Resources
{
    public static class Metadata
    {
        /// <summary>
        /// Every product identifier below is this prefix plus a suffix, and they are all constants,
        /// so changing the prefix changes each of them at compile time.
        /// </summary>
        public const string INAPPPURCHASE_IDENTIFIER_PREFIX = "com.zalvavex.arceuscompanion.";
        public const string INAPPPURCHASE_EXTENDED_MARKS_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "marks";
        public const string INAPPPURCHASE_MULTILANG_SEARCH_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "multilang";
        public const string INAPPPURCHASE_REMOVE_ADS_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "removeads";
        public const string INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "unlockcontent";
        public const string INAPPPURCHASE_UNLOCK_ALL_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "unlockall";
        /// <summary>
        /// The tip and per-app subscription identifiers are private and reachable from outside only
        /// through the arrays and mappings below.
        /// </summary>
        private const string INAPPPURCHASE_TIP_TINY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "tiptiny";
        private const string INAPPPURCHASE_TIP_SMALL_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "tipsmall";
        private const string INAPPPURCHASE_TIP_BIG_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "tipbig";
        private const string INAPPPURCHASE_TIP_GLORIOUS_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "tipglorious";
        public const string INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_MONTHLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "suballfullunlock.monthly";
        public const string INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_QUARTERLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "suballfullunlock.quarterly";
        public const string INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_HALFYEARLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "suballfullunlock.halfyearly";
        public const string INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_YEARLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "suballfullunlock.yearly";
        private const string INAPPPURCHASE_SUB_UNLOCKALL_MONTHLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "subfullunlock.monthly";
        private const string INAPPPURCHASE_SUB_UNLOCKALL_QUARTERLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "subfullunlock.quarterly";
        private const string INAPPPURCHASE_SUB_UNLOCKALL_HALFYEARLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "subfullunlock.halfyearly";
        private const string INAPPPURCHASE_SUB_UNLOCKALL_YEARLY_IDENTIFIER = INAPPPURCHASE_IDENTIFIER_PREFIX + "subfullunlock.yearly";

        /// <summary>
        /// Consumable products are the four tips, in the same order as
        /// InAppPurchaseTipProductIdentifiers.
        /// </summary>
        public static readonly string[] InAppPurchaseConsumableProductIdentifiers =
        {
            INAPPPURCHASE_TIP_GLORIOUS_IDENTIFIER,
            INAPPPURCHASE_TIP_BIG_IDENTIFIER,
            INAPPPURCHASE_TIP_SMALL_IDENTIFIER,
            INAPPPURCHASE_TIP_TINY_IDENTIFIER
        };
        /// <summary>
        /// Eight subscription identifiers: the four periods of the first group, then the four of
        /// the second, matching the values of SubscriptionGrouping.
        /// </summary>
        public static readonly string[] InAppPurchaseSubscriptionProductIdentifiers =
        {
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_MONTHLY_IDENTIFIER,
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_QUARTERLY_IDENTIFIER,
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_HALFYEARLY_IDENTIFIER,
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_YEARLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_MONTHLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_QUARTERLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_HALFYEARLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_YEARLY_IDENTIFIER
        };
        public static readonly string[] InAppPurchaseTipProductIdentifiers =
        {
            INAPPPURCHASE_TIP_GLORIOUS_IDENTIFIER,
            INAPPPURCHASE_TIP_BIG_IDENTIFIER,
            INAPPPURCHASE_TIP_SMALL_IDENTIFIER,
            INAPPPURCHASE_TIP_TINY_IDENTIFIER
        };
        /// <summary>
        /// Union of every product: eight subscriptions, five one-time unlocks and four tips, 17
        /// entries with no duplicates; a new product must be added here as well as to its own list
        /// to appear in the full set.
        /// </summary>
        public static string[] InAppPurchaseAllProductIdentifiers =
        {
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_MONTHLY_IDENTIFIER,
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_QUARTERLY_IDENTIFIER,
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_HALFYEARLY_IDENTIFIER,
            INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_YEARLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_MONTHLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_QUARTERLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_HALFYEARLY_IDENTIFIER,
            INAPPPURCHASE_SUB_UNLOCKALL_YEARLY_IDENTIFIER,
            INAPPPURCHASE_EXTENDED_MARKS_IDENTIFIER,
            INAPPPURCHASE_MULTILANG_SEARCH_IDENTIFIER,
            INAPPPURCHASE_REMOVE_ADS_IDENTIFIER,
            INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER,
            INAPPPURCHASE_UNLOCK_ALL_IDENTIFIER,
            INAPPPURCHASE_TIP_GLORIOUS_IDENTIFIER,
            INAPPPURCHASE_TIP_BIG_IDENTIFIER,
            INAPPPURCHASE_TIP_SMALL_IDENTIFIER,
            INAPPPURCHASE_TIP_TINY_IDENTIFIER,
        };
        /// <summary>
        /// Maps a subscription group key to its members, ordered monthly, quarterly, half-yearly,
        /// yearly; the keys are string literals, not built from INAPPPURCHASE_IDENTIFIER_PREFIX, so
        /// changing the prefix leaves them as they are.
        /// </summary>
        public static Dictionary<string, string[]> SubscriptionGrouping = new Dictionary<string, string[]>()
        {
            { "com.zalvavex.arceuscompanion.subglobalunlockall", new string[] { INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_MONTHLY_IDENTIFIER, INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_QUARTERLY_IDENTIFIER, INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_HALFYEARLY_IDENTIFIER, INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_YEARLY_IDENTIFIER } },
            { "com.zalvavex.arceuscompanion.subunlockall", new string[] { INAPPPURCHASE_SUB_UNLOCKALL_MONTHLY_IDENTIFIER, INAPPPURCHASE_SUB_UNLOCKALL_QUARTERLY_IDENTIFIER, INAPPPURCHASE_SUB_UNLOCKALL_HALFYEARLY_IDENTIFIER, INAPPPURCHASE_SUB_UNLOCKALL_YEARLY_IDENTIFIER } }
        };

        /// <summary>
        /// Feature tokens take a "category:name" form; the GetDefaultLocked methods match on a
        /// token's start and keep the text after its first colon.
        /// </summary>
        public const string INAPPPURCHASE_EXTENDEDMARKS_TOKEN = "special:ExtendedMarks";
        public const string INAPPPURCHASE_MULTILANGSEARCH_TOKEN = "special:MultilangSearch";
        public const string INAPPPURCHASE_REMOVEADS_TOKEN = "special:RemoveAds";
        public const string INAPPPURCHASE_UNLOCKCONTENT_TOKEN = "unlock:content";
        public const string INAPPPURCHASE_UNLOCKALL_TOKEN = "unlock:all";
        /// <summary>
        /// One array instance shared by nine entries of InAppPurchaseUnlockMapping, so editing an
        /// element changes what each of those products unlocks.
        /// </summary>
        private static readonly string[] FullUnlock = { INAPPPURCHASE_UNLOCKALL_TOKEN, INAPPPURCHASE_REMOVEADS_TOKEN, INAPPPURCHASE_UNLOCKCONTENT_TOKEN, INAPPPURCHASE_EXTENDEDMARKS_TOKEN, INAPPPURCHASE_MULTILANGSEARCH_TOKEN };

        /// <summary>
        /// Maps a purchased product identifier to the tokens it grants, for example the content
        /// unlock grants "unlock:content" plus the extended marks and multilingual search tokens.
        /// Tip identifiers have no entry, so a lookup with one needs TryGetValue or ContainsKey to
        /// avoid a KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string[]> InAppPurchaseUnlockMapping = new Dictionary<string, string[]>()
        {
            { INAPPPURCHASE_EXTENDED_MARKS_IDENTIFIER, new string[]{ INAPPPURCHASE_EXTENDEDMARKS_TOKEN } },
            { INAPPPURCHASE_MULTILANG_SEARCH_IDENTIFIER, new string[]{ INAPPPURCHASE_MULTILANGSEARCH_TOKEN } },
            { INAPPPURCHASE_REMOVE_ADS_IDENTIFIER, new string[]{ INAPPPURCHASE_REMOVEADS_TOKEN } },
            { INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER, new string[]{ INAPPPURCHASE_UNLOCKCONTENT_TOKEN, INAPPPURCHASE_EXTENDEDMARKS_TOKEN, INAPPPURCHASE_MULTILANGSEARCH_TOKEN } },
            { INAPPPURCHASE_UNLOCK_ALL_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_MONTHLY_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_QUARTERLY_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_HALFYEARLY_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_GLOABL_UNLOCKALL_YEARLY_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_UNLOCKALL_MONTHLY_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_UNLOCKALL_QUARTERLY_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_UNLOCKALL_HALFYEARLY_IDENTIFIER, FullUnlock },
            { INAPPPURCHASE_SUB_UNLOCKALL_YEARLY_IDENTIFIER, FullUnlock }
        };
        /// <summary>
        /// Reverse lookup for only two tokens, each to its one-time product; "unlock:all" is also
        /// granted by every subscription, yet maps here to the single unlock-all product.
        /// </summary>
        public static Dictionary<string, string> InAppPurchaseReverseUnlockMapping = new Dictionary<string, string>()
        {
            { INAPPPURCHASE_UNLOCKCONTENT_TOKEN, INAPPPURCHASE_UNLOCK_CONTENT_IDENTIFIER },
            { INAPPPURCHASE_UNLOCKALL_TOKEN, INAPPPURCHASE_UNLOCK_ALL_IDENTIFIER }
        };
        /// <summary>
        /// Integer keys map to token sets: 10 to extended marks with multilingual search, 20 to ad
        /// removal.
        /// </summary>
        public static Dictionary<int, string[]> AffiliateUnlockMapping = new Dictionary<int, string[]>()
        {
            { 10, new string[]{ INAPPPURCHASE_EXTENDEDMARKS_TOKEN, INAPPPURCHASE_MULTILANGSEARCH_TOKEN } },
            { 20, new string[]{ INAPPPURCHASE_REMOVEADS_TOKEN } }
        };

        /// <summary>
        /// Themes offered without any unlock; both theme requirement dictionaries below are empty,
        /// so no theme has a conditional unlock.
        /// </summary>
        public static Theme[] AlternativeAppThemesFree = { Theme.Dark, Theme.Light };
        public static Dictionary<Theme, int> AlternativeAppThemesWithUnlockRequirement = new Dictionary<Theme, int>()
        {
            
        };
        public static Dictionary<Theme, string> AlternativeAppThemesWithSpecificUnlockRequirement = new Dictionary<Theme, string>()
        {
            
        };
        /// <summary>
        /// No icon is free; both alternative icons sit in the requirement map with the value 1, and
        /// the string-valued requirement map is empty.
        /// </summary>
        public static string[] AlternativeAppIconsFree = { };
        public static Dictionary<string, int> AlternativeAppIconsWithUnlockRequirement = new Dictionary<string, int>()
        {
            { "Icon_Dialga", 1 },
            { "Icon_Palkia", 1 }
        };
        public static Dictionary<string, string> AlternativeAppIconsWithSpecificUnlockRequirement = new Dictionary<string, string>()
        {

        };

        /// <summary>
        /// Set once by the static constructor; SupportedLanguages holds the fully supported codes
        /// followed by the partial ones.
        /// </summary>
        public static string[] SupportedLanguages { get; }

        public static string[] FullySupportedLanguages { get; }

        public static string[] PartialSupportedLanguages { get; }

        public const string PUBLIC_TRANSLATION_PROJECT = "";

        /// <summary>
        /// Each key constructs a CultureInfo during type initialization, so an unknown culture name
        /// here would throw CultureNotFoundException before the class can be used;
        /// TranslatorsContent renders this map.
        /// </summary>
        public static Dictionary<System.Globalization.CultureInfo, string[]> Translators = new Dictionary<System.Globalization.CultureInfo, string[]>() { { new System.Globalization.CultureInfo("en"), new string[] { "Alex Sample" } }, { new System.Globalization.CultureInfo("de"), new string[] { "Alex Sample", "Jordan Example" } } };

        static Metadata()
        {
            FullySupportedLanguages = new string[] { "en", "de" };

            PartialSupportedLanguages = new string[] { "fr", "es", "it", "ja", "ko", "zh-CN", "zh-TW" };

            // With 2 fully supported and 7 partial codes this gives 9 entries, full ones first.
            SupportedLanguages = FullySupportedLanguages.Concat(PartialSupportedLanguages).ToArray();

            // A distinct count below the length means a code appears in both lists or twice in
            // one; because this throws inside the static constructor, callers see a
            // TypeInitializationException on first access and the class stays unusable for the
            // rest of the process.
            if (SupportedLanguages.Distinct().Count() != SupportedLanguages.Length)
                throw new ApplicationException("At least one language is added as fully and partial supported!");
        }

        /// <summary>
        /// Matches the platform exactly and case-sensitively: "android", "IOS", null or any other
        /// value falls to the default and throws NotSupportedException.
        /// </summary>
        public static string GetAppCenterSecret(string platform)
        {
            switch (platform)
            {
                case "Android":
                    return "APPCENTER_ANDROID_SECRET";
                case "iOS":
                    return "APPCENTER_IOS_SECRET";
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Builds a new one-element array on every get, so callers may modify it without affecting
        /// later reads; the {0} placeholder is left for the caller to fill.
        /// </summary>
        public static string[] DownloadUrls
        {
            get
            {
                return new string[]
                {
                    "https://downloads.example/{0}"
                };
            }
        }

        /// <summary>
        /// Root selects the app-level identifier, Banner and Interstitial the per-format unit
        /// identifiers returned by GetAdMobSecret.
        /// </summary>
        public enum AdMobType
        {
            Root,
            Banner,
            Interstitial
        }

        /// <summary>
        /// Resolves in two steps, platform first and then ad type, giving six valid pairs; an
        /// unknown platform, null included, or an AdMobType value outside the three members, such
        /// as a cast integer, throws NotSupportedException.
        /// </summary>
        public static string GetAdMobSecret(string platform, AdMobType type)
        {
            switch (platform)
            {
                case "Android":
                    switch (type)
                    {
                        case AdMobType.Root:
                            return "ADMOB_ANDROID_APP_ID";
                        case AdMobType.Banner:
                            return "ADMOB_ANDROID_BANNER_UNIT_ID";
                        case AdMobType.Interstitial:
                            return "ADMOB_ANDROID_INTERSTITIAL_UNIT_ID";
                        default:
                            throw new NotSupportedException();
                    }
                case "iOS":
                    switch (type)
                    {
                        case AdMobType.Root:
                            return "ADMOB_IOS_APP_ID";
                        case AdMobType.Banner:
                            return "ADMOB_IOS_BANNER_UNIT_ID";
                        case AdMobType.Interstitial:
                            return "ADMOB_IOS_INTERSTITIAL_UNIT_ID";
                        default:
                            throw new NotSupportedException();
                    }
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Scans every mapping entry for tokens starting with "viewModel" and keeps the text after
        /// the first colon: "viewModel:a:b" yields "a:b", and a token with no colon is added whole.
        /// The HashSet drops names granted by several products, and a fresh set is built on each
        /// call; with the current tokens, which all start with "special" or "unlock", the set is
        /// empty.
        /// </summary>
        public static HashSet<string> GetDefaultLockedViewModels()
        {
            var result = new HashSet<string>();

            foreach(var kv in InAppPurchaseUnlockMapping)
            {
                foreach(var v in kv.Value.Where(v => v.StartsWith("viewModel")))
                {
                    result.Add(v.Split(new[] { ':' }, 2).Last());
                }
            }

            return result;
        }

        /// <summary>
        /// Same scan with the prefix "mode"; StartsWith is a plain prefix test, so any token
        /// beginning with those four letters counts, whatever follows them.
        /// </summary>
        public static HashSet<string> GetDefaultLockedModes()
        {
            var result = new HashSet<string>();

            foreach (var kv in InAppPurchaseUnlockMapping)
            {
                foreach (var v in kv.Value.Where(v => v.StartsWith("mode")))
                {
                    result.Add(v.Split(new[] { ':' }, 2).Last());
                }
            }

            return result;
        }

        /// <summary>
        /// Same scan with the prefix "guide"; because each call rebuilds the set from
        /// InAppPurchaseUnlockMapping, later changes to that dictionary are reflected.
        /// </summary>
        public static HashSet<string> GetDefaultLockedGuides()
        {
            var result = new HashSet<string>();

            foreach (var kv in InAppPurchaseUnlockMapping)
            {
                foreach (var v in kv.Value.Where(v => v.StartsWith("guide")))
                {
                    result.Add(v.Split(new[] { ':' }, 2).Last());
                }
            }

            return result;
        }

        /// <summary>
        /// A const, so its value is copied into compiled callers, and other assemblies referencing
        /// it need rebuilding after a change.
        /// </summary>
        public const bool MAP_ENABLED = true;

        public static string Identifier
        {
            get { return "ArceusCompanion.identifier"; }
        }

        /// <summary>
        /// The {0} placeholder fills the id query parameter of the share link.
        /// </summary>
        public static string ShareAppUrlTemplate
        {
            get { return "https://www.vendor.example/apps/arceus-companion/?id={0}"; }
        }

        public static string MoreFromDeveloperUrl
        {
            get { return "https://store.example/developer/vendor"; }
        }

        public static string FaqUrl
        {
            get { return "https://www.vendor.example/apps/arceus-companion/faq/"; }
        }

        public static string SupportMailAddress
        {
            get { return "support@vendor.example"; }
        }

        /// <summary>
        /// The {0} placeholder takes the URL-encoded message to start the chat with.
        /// </summary>
        public static string WhatsAppSupportUrlTemplate
        {
            get { return "https://chat.example/send?phone=0000000000&text={0}"; }
        }

        public static string BugreportUrl
        {
            get { return "https://www.vendor.example/apps/arceus-companion/bugreport/"; }
        }

        /// <summary>
        /// The store's page where the user manages (and cancels) subscriptions.
        /// </summary>
        public const string MANAGE_SUBSCRIPTIONS_URL = "https://store.example/account/subscriptions";

        /// <summary>
        /// Returns a fresh three-element array on each get, so changes a caller makes to it don't
        /// carry over to later reads.
        /// </summary>
        public static string[] InAppPurchaseVerify
        {
            get
            {
                return new string[]
                {
                    "LHHCHk@OCfjpijhF8v1C@PDG@@NB@P9@LHHCBfJB@PD@qcydgK6l2LJKh*lOXFq8reg984TbGM.GPGNH.M4ltfbRlYug8nSk9uF@JXkrTbSl9Uh4e`@wg{7``ORxwBdQyqg",
                    "71jjxh3ful7J@{OpSmjUTn1zZcMrSqJdRnqCG26zLww77kc2mEXF1tVI`hSlQH0@I@KgSvhtrsvxgIIg5mX`Ewc@PGxNd6Cu54:evI2mW1jrXgaMTTlaA3`3e@sfFHf0nve",
                    "[NhTO67e7z(HkKq[1;sQZG,2rpv7rKOyheGk0H,JgZsHfAGvNZGI(aFkhq(E6{WOpoRNBup0Mg@qN[Yf[zS37e4YR[VvIrmvhakGhEK3QP2j2JVhMPgYzne;yK@RJGBRBA"
                };
            }
        }

        /// <summary>
        /// Produces HTML where each culture becomes a bold "DisplayName / NativeName:" heading
        /// followed by its translator names joined with &lt;br /&gt;, and cultures are separated by
        /// two &lt;br /&gt; tags. With two cultures holding one and two names, the output is two
        /// blocks, the second listing its names on two lines; an empty Translators map gives an
        /// empty string.
        /// </summary>
        public static string TranslatorsContent
        {
            get
            {
                List<string> entries = new List<string>();

                foreach (var kv in Translators)
                {
                    entries.Add($"<b>{kv.Key.DisplayName} / {kv.Key.NativeName}:</b><br />{string.Join("<br />", kv.Value)}");
                }

                return string.Join("<br /><br />", entries);
            }
        }
    }
}
