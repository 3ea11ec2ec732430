/*
 * Converts display labels into identifier strings and handles the form's menu commands. Two lookup
 * methods take an exact label, such as a keyboard layout name or a time zone caption, and return
 * its identifier, or an empty string when the label is unknown. The menu handlers open web pages,
 * show the about dialog, shut the application down, or discard a mounted image. Every handler here
 * runs on the UI thread. They share the form's `log` writer, the reusable `pInfo` start settings,
 * the `p` process handle and `dismPath`, all of which are set up elsewhere in the partial class.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;

namespace _7Customizer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Looks up the identifier string for a keyboard layout label. The result has four hex
        /// digits, a colon, then eight hex digits. The label must match one of the keys below
        /// exactly, with the same case, spacing and punctuation. `string.Equals(string)` is an
        /// ordinal comparison, so culture settings do not affect the match. An unknown label yields
        /// an empty string, and a null label throws at the first `Equals` call.
        /// </summary>
        public string getKBinput(string kb)
        {
            // This is the value returned when no key matches. Callers can test for an empty result
            // to tell that a label was not found.
            string temp = "";
            // The checks are independent `if` statements with no `else`. Every comparison still
            // runs after a match is found. Because no two keys are equal, at most one assignment
            // fires, so the order of the lines does not change the result.
            if (kb.Equals("Albanian")) temp = "041c:0000041c";
            if (kb.Equals("Arabic (101)")) temp = "0401:00000401";
            if (kb.Equals("Arabic (102)")) temp = "0401:00010401";
            if (kb.Equals("Arabic (102) AZERTY")) temp = "0401:00020401";
            if (kb.Equals("Armenian Eastern")) temp = "042b:0000042b";
            if (kb.Equals("Armenian Western")) temp = "042b:0001042b";
            if (kb.Equals("Assamese - INSCRIPT")) temp = "044d:0000044d";
            if (kb.Equals("Azeri Cyrillic")) temp = "082c:0000082c";
            if (kb.Equals("Azeri Latin")) temp = "042c:0000042c";
            if (kb.Equals("Bashkir")) temp = "046d:0000046d";
            if (kb.Equals("Belarusian")) temp = "0423:00000423";
            if (kb.Equals("Bengali - INSCRIPT (Legacy)")) temp = "0445:00010445";
            if (kb.Equals("Bengali - INSCRIPT")) temp = "0445:00020445";
            if (kb.Equals("Bengali")) temp = "0445:00000445";
            if (kb.Equals("Bosnian (Cyrillic)")) temp = "201a:0000201a";
            if (kb.Equals("Bulgarian (Latin)")) temp = "0402:00010402";
            if (kb.Equals("Bulgarian (Phonetic Traditional)")) temp = "0402:00040402";
            if (kb.Equals("Bulgarian (Phonetic)")) temp = "0402:00020402";
            if (kb.Equals("Bulgarian (Typewriter)")) temp = "0402:00000402";
            // The comparison is on the whole string, so "Bulgarian" does not match "Bulgarian
            // (Latin)" or any other labelled variant above it. Each variant needs its own exact
            // key.
            if (kb.Equals("Bulgarian")) temp = "0402:00030402";
            // The two halves of a value do not have to share digits. Here the left part is "1009"
            // but the right part ends in "0c0c". Copy each value as written rather than deriving
            // one half from the other.
            if (kb.Equals("Canadian French (Legacy)")) temp = "1009:00000c0c";
            if (kb.Equals("Canadian French")) temp = "1009:00001009";
            if (kb.Equals("Canadian Multilingual Standard")) temp = "1009:00011009";
            if (kb.Equals("Chinese (Simplified) - US Keyboard")) temp = "0804:00000804";
            if (kb.Equals("Chinese (Simplified, Singapore) - US Keyboard")) temp = "0804:00001004";
            if (kb.Equals("Chinese (Traditional) - US Keyboard")) temp = "0804:00000404";
            if (kb.Equals("Chinese (Traditional, Hong Kong S.A.R.) - US Keyboard")) temp = "0804:00000c04";
            if (kb.Equals("Chinese (Traditional, Macao S.A.R.) - US Keyboard")) temp = "0804:00001404";
            if (kb.Equals("Croatian")) temp = "041a:0000041a";
            if (kb.Equals("Czech (QWERTY)")) temp = "0405:00010405";
            if (kb.Equals("Czech")) temp = "0405:00000405";
            if (kb.Equals("Czech Programmers")) temp = "0405:00020405";
            if (kb.Equals("Danish")) temp = "0406:00000406";
            if (kb.Equals("Divehi Phonetic")) temp = "0465:00000465";
            if (kb.Equals("Divehi Typewriter")) temp = "0465:00010465";
            if (kb.Equals("Dutch")) temp = "0413:00000413";
            if (kb.Equals("Estonian")) temp = "0425:00000425";
            if (kb.Equals("Faeroese")) temp = "0438:00000438";
            if (kb.Equals("Finnish")) temp = "040b:0000040b";
            // This is another entry whose right half ends in different digits ("083b") from its
            // left half ("040b"). Entries like this are why the values are listed whole and not
            // built from one code.
            if (kb.Equals("Finnish with Sami")) temp = "040b:0001083b";
            if (kb.Equals("French")) temp = "040c:0000040c";
            if (kb.Equals("Gaelic")) temp = "0456:00011809";
            if (kb.Equals("Georgian (Ergonomic)")) temp = "0437:00020437";
            if (kb.Equals("Georgian (QWERTY)")) temp = "0437:00010437";
            if (kb.Equals("Georgian")) temp = "0437:00000437";
            if (kb.Equals("German (IBM)")) temp = "0407:00010407";
            if (kb.Equals("German")) temp = "0407:00000407";
            if (kb.Equals("Greek (220)")) temp = "0408:00010408";
            if (kb.Equals("Greek (220) Latin")) temp = "0408:00030408";
            if (kb.Equals("Greek (319)")) temp = "0408:00020408";
            if (kb.Equals("Greek (319) Latin")) temp = "0408:00040408";
            if (kb.Equals("Greek")) temp = "0408:00000408";
            if (kb.Equals("Greek Latin")) temp = "0408:00050408";
            if (kb.Equals("Greek Polytonic")) temp = "0408:00060408";
            if (kb.Equals("Greenlandic")) temp = "046f:0000046f";
            if (kb.Equals("Gujarati")) temp = "0447:00000447";
            if (kb.Equals("Hausa")) temp = "0468:00000468";
            if (kb.Equals("Hebrew")) temp = "040d:0000040d";
            if (kb.Equals("Hindi Traditional")) temp = "0439:00010439";
            if (kb.Equals("Hungarian")) temp = "040e:0000040e";
            if (kb.Equals("Icelandic")) temp = "040f:0000040f";
            if (kb.Equals("Igbo")) temp = "0470:00000470";
            if (kb.Equals("Inuktitut - Latin")) temp = "085d:0000085d";
            if (kb.Equals("Inuktitut - Naqittaut")) temp = "045d:0001045d";
            if (kb.Equals("Irish")) temp = "083c:00001809";
            if (kb.Equals("Italian (142)")) temp = "0410:00010410";
            if (kb.Equals("Italian")) temp = "0410:00000410";
            if (kb.Equals("Japanese")) temp = "0411:00000411";
            if (kb.Equals("Kannada")) temp = "044b:0000044b";
            if (kb.Equals("Kazakh")) temp = "043f:0000043f";
            if (kb.Equals("Khmer")) temp = "0453:00000453";
            if (kb.Equals("Korean")) temp = "0412:00000412";
            if (kb.Equals("Kyrgyz Cyrillic")) temp = "0440:00000440";
            if (kb.Equals("Lao")) temp = "0454:00000454";
            if (kb.Equals("Latin American")) temp = "0409:0000080a";
            if (kb.Equals("Latvian (QWERTY)")) temp = "0426:00010426";
            if (kb.Equals("Latvian")) temp = "0426:00000426";
            if (kb.Equals("Lithuanian")) temp = "0427:00010427";
            if (kb.Equals("Lithuanian IBM")) temp = "0427:00000427";
            if (kb.Equals("Lithuanian Standard")) temp = "0427:00020427";
            if (kb.Equals("Luxembourgish")) temp = "046e:0000046e";
            if (kb.Equals("Macedonian (FYROM) - Standard")) temp = "042f:0001042f";
            if (kb.Equals("Macedonian (FYROM)")) temp = "042f:0000042f";
            if (kb.Equals("Malayalam")) temp = "044c:0000044c";
            if (kb.Equals("Maltese 47-Key")) temp = "043a:0000043a";
            if (kb.Equals("Maltese 48-Key")) temp = "043a:0001043a";
            if (kb.Equals("Maori")) temp = "0481:00000481";
            if (kb.Equals("Marathi")) temp = "044e:0000044e";
            if (kb.Equals("Mongolian (Mongolian Script)")) temp = "0850:00000850";
            if (kb.Equals("Mongolian Cyrillic")) temp = "0450:00000450";
            if (kb.Equals("Nepali")) temp = "0461:00000461";
            if (kb.Equals("Norwegian")) temp = "0414:00000414";
            if (kb.Equals("Norwegian with Sami")) temp = "0414:0000043b";
            if (kb.Equals("Oriya")) temp = "0448:00000448";
            if (kb.Equals("Pashto (Afghanistan)")) temp = "0463:00000463";
            if (kb.Equals("Persian")) temp = "0429:00000429";
            if (kb.Equals("Polish (214)")) temp = "0415:00010415";
            if (kb.Equals("Polish (Programmers)")) temp = "0415:00000415";
            if (kb.Equals("Portuguese (Brazilian ABNT)")) temp = "0416:00000416";
            if (kb.Equals("Portuguese (Brazilian ABNT2)")) temp = "0416:00010416";
            if (kb.Equals("Portuguese")) temp = "0816:00000816";
            if (kb.Equals("Punjabi")) temp = "0446:00000446";
            if (kb.Equals("Romanian (Legacy)")) temp = "0418:00000418";
            if (kb.Equals("Romanian (Programmers)")) temp = "0418:00020418";
            if (kb.Equals("Romanian (Standard)")) temp = "0418:00010418";
            if (kb.Equals("Russian (Typewriter)")) temp = "0419:00010419";
            if (kb.Equals("Russian")) temp = "0419:00000419";
            if (kb.Equals("Sami Extended Finland-Sweden")) temp = "143b:0002083b";
            if (kb.Equals("Sami Extended Norway")) temp = "043b:0001043b";
            if (kb.Equals("Serbian (Latin)")) temp = "081a:0000081a";
            if (kb.Equals("Serbian (Cyrillic)")) temp = "0c1a:00000c1a";
            if (kb.Equals("Sesotho sa Leboa")) temp = "046c:0000046c";
            if (kb.Equals("Setswana")) temp = "0432:00000432";
            if (kb.Equals("Sinhala - Wij 9")) temp = "045b:0001045b";
            if (kb.Equals("Sinhala")) temp = "045b:0000045b";
            if (kb.Equals("Slovak (QWERTY)")) temp = "041b:0001041b";
            if (kb.Equals("Slovak")) temp = "041b:0000041b";
            if (kb.Equals("Slovenian")) temp = "0424:00000424";
            if (kb.Equals("Sorbian Extended")) temp = "082e:0001042e";
            if (kb.Equals("Sorbian Standard (Legacy)")) temp = "082e:0000042e";
            if (kb.Equals("Sorbian Standard")) temp = "082e:0002042e";
            if (kb.Equals("Spanish")) temp = "0c0a:0000040a";
            if (kb.Equals("Spanish Variation")) temp = "0c0a:0001040a";
            if (kb.Equals("Swedish")) temp = "041d:0000041d";
            if (kb.Equals("Swedish with Sami")) temp = "041d:0000083b";
            if (kb.Equals("Swiss French")) temp = "100c:0000100c";
            if (kb.Equals("Swiss German")) temp = "100c:00000807";
            if (kb.Equals("Syriac")) temp = "045a:0000045a";
            if (kb.Equals("Syriac Phonetic")) temp = "045a:0001045a";
            if (kb.Equals("Tajik")) temp = "0428:00000428";
            if (kb.Equals("Tamil")) temp = "0449:00000449";
            if (kb.Equals("Tatar")) temp = "0444:00000444";
            if (kb.Equals("Telugu")) temp = "044a:0000044a";
            if (kb.Equals("Thai Kedmanee (non-ShiftLock)")) temp = "041e:0002041e";
            if (kb.Equals("Thai Kedmanee")) temp = "041e:0000041e";
            if (kb.Equals("Thai Pattachote (non-ShiftLock)")) temp = "041e:0003041e";
            if (kb.Equals("Thai Pattachote")) temp = "041e:0001041e";
            if (kb.Equals("Tibetan (PRC)")) temp = "0451:00000451";
            if (kb.Equals("Turkish F")) temp = "041f:0001041f";
            if (kb.Equals("Turkish Q")) temp = "041f:0000041f";
            if (kb.Equals("Turkmen")) temp = "0442:00000442";
            if (kb.Equals("Ukrainian (Enhanced)")) temp = "0422:00020422";
            if (kb.Equals("Ukrainian")) temp = "0422:00000422";
            if (kb.Equals("United Kingdom")) temp = "0809:00000809";
            if (kb.Equals("United Kingdom Extended")) temp = "0809:00000452";
            if (kb.Equals("United States-Dvorak")) temp = "0409:00010409";
            if (kb.Equals("United States-Dvorak for left hand")) temp = "0409:00030409";
            if (kb.Equals("United States-Dvorak for right hand")) temp = "0409:00040409";
            if (kb.Equals("United States-International")) temp = "0409:00020409";
            if (kb.Equals("Urdu")) temp = "0820:00000420";
            // Worked example: getKBinput("US") returns "0409:00000409". By contrast,
            // getKBinput("us") or "US " with a trailing space returns "", because matching is
            // case- and space-sensitive.
            if (kb.Equals("US")) temp = "0409:00000409";
            if (kb.Equals("US English Table for IBM Arabic 238_L")) temp = "0401:00050409";
            if (kb.Equals("Uzbek Cyrillic")) temp = "0843:00000843";
            if (kb.Equals("Vietnamese")) temp = "042a:0000042a";
            if (kb.Equals("Wolof")) temp = "0488:00000488";
            if (kb.Equals("Yakut")) temp = "0485:00000485";
            if (kb.Equals("Yoruba")) temp = "046a:0000046a";
            // The result is either one of the fixed strings above or "". The method never returns
            // null.
            return temp;
        }

        /// <summary>
        /// Turns a time zone caption of the form "(UTC±hh:mm) places" into a standard Windows time
        /// zone ID name, such as "Pacific Standard Time". It uses the same exact, ordinal,
        /// one-match-at-most scheme as getKBinput. An unknown caption returns "", and a null
        /// caption throws at the first `Equals`.
        /// </summary>
        public string getTimeZone(string utc)
        {
            // This empty default is what callers receive for any caption not listed below.
            string temp = "";
            // Only the full caption matches, including the offset prefix. For example, "Kabul"
            // alone, or "(UTC+4:30) Kabul" without the leading zero, returns "".
            if (utc.Equals("(UTC+04:30) Kabul")) temp = "Afghanistan Standard Time";
            if (utc.Equals("(UTC-09:00) Alaska")) temp = "Alaskan Standard Time";
            if (utc.Equals("(UTC+03:00) Kuwait, Riyadh")) temp = "Arab Standard Time";
            if (utc.Equals("(UTC+04:00) Abu Dhabi, Muscat")) temp = "Arabian Standard Time";
            if (utc.Equals("(UTC+03:00) Baghdad")) temp = "Arabic Standard Time";
            if (utc.Equals("(UTC-03:00) Buenos Aires")) temp = "Argentina Standard Time";
            if (utc.Equals("(UTC-04:00) Atlantic Time (Canada)")) temp = "Atlantic Standard Time";
            if (utc.Equals("(UTC+09:30) Darwin")) temp = "AUS Central Standard Time";
            // Worked example: "(UTC+10:00) Canberra, Melbourne, Sydney" gives "AUS Eastern
            // Standard Time". Captions with the same offset, such as Brisbane or Hobart, map to
            // different IDs, so the offset alone does not decide the result.
            if (utc.Equals("(UTC+10:00) Canberra, Melbourne, Sydney")) temp = "AUS Eastern Standard Time";
            if (utc.Equals("(UTC+04:00) Baku")) temp = "Azerbaijan Standard Time";
            if (utc.Equals("(UTC-01:00) Azores")) temp = "Azores Standard Time";
            if (utc.Equals("(UTC-06:00) Saskatchewan")) temp = "Canada Central Standard Time";
            if (utc.Equals("(UTC-01:00) Cape Verde Is.")) temp = "Cape Verde Standard Time";
            if (utc.Equals("(UTC+04:00) Yerevan")) temp = "Caucasus Standard Time";
            if (utc.Equals("(UTC+09:30) Adelaide")) temp = "Cen. Australia Standard Time";
            if (utc.Equals("(UTC-06:00) Central America")) temp = "Central America Standard Time";
            if (utc.Equals("(UTC+06:00) Astana, Dhaka")) temp = "Central Asia Standard Time";
            if (utc.Equals("(UTC-04:00) Manaus")) temp = "Central Brazilian Standard Time";
            if (utc.Equals("(UTC+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague")) temp = "Central Europe Standard Time";
            if (utc.Equals("(UTC+01:00) Sarajevo, Skopje, Warsaw, Zagreb")) temp = "Central European Standard Time";
            if (utc.Equals("(UTC+11:00) Magadan, Solomon Is., New Caledonia")) temp = "Central Pacific Standard Time";
            if (utc.Equals("(UTC-06:00) Central Time (US & Canada)")) temp = "Central Standard Time";
            if (utc.Equals("(UTC-06:00) Guadalajara, Mexico City, Monterrey")) temp = "Central Standard Time (Mexico)";
            if (utc.Equals("(UTC+08:00) Beijing, Chongqing, Hong Kong, Urumqi")) temp = "China Standard Time";
            if (utc.Equals("(UTC-12:00) International Date Line West")) temp = "Dateline Standard Time";
            if (utc.Equals("(UTC+03:00) Nairobi")) temp = "E. Africa Standard Time";
            if (utc.Equals("(UTC+10:00) Brisbane")) temp = "E. Australia Standard Time";
            if (utc.Equals("(UTC+02:00) Minsk")) temp = "E. Europe Standard Time";
            if (utc.Equals("(UTC-03:00) Brasilia")) temp = "E. South America Standard Time";
            if (utc.Equals("(UTC-05:00) Eastern Time (US & Canada)")) temp = "Eastern Standard Time";
            if (utc.Equals("(UTC+02:00) Cairo")) temp = "Egypt Standard Time";
            if (utc.Equals("(UTC+05:00) Ekaterinburg")) temp = "Ekaterinburg Standard Time";
            if (utc.Equals("(UTC+12:00) Fiji, Marshall Is.")) temp = "Fiji Standard Time";
            if (utc.Equals("(UTC+02:00) Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius")) temp = "FLE Standard Time";
            if (utc.Equals("(UTC+03:00) Tbilisi")) temp = "Georgian Standard Time";
            // Zero-offset captions are written as "(UTC)" with no "+00:00". A caption that
            // includes the numeric form will not match this entry or the other "(UTC)" entries.
            if (utc.Equals("(UTC) Dublin, Edinburgh, Lisbon, London")) temp = "GMT Standard Time";
            if (utc.Equals("(UTC-03:00) Greenland")) temp = "Greenland Standard Time";
            if (utc.Equals("(UTC) Monrovia, Reykjavik")) temp = "Greenwich Standard Time";
            if (utc.Equals("(UTC+02:00) Athens, Bucharest, Istanbul")) temp = "GTB Standard Time";
            if (utc.Equals("(UTC-10:00) Hawaii")) temp = "Hawaiian Standard Time";
            if (utc.Equals("(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi")) temp = "India Standard Time";
            if (utc.Equals("(UTC+03:30) Tehran")) temp = "Iran Standard Time";
            if (utc.Equals("(UTC+02:00) Jerusalem")) temp = "Israel Standard Time";
            if (utc.Equals("(UTC+02:00) Amman")) temp = "Jordan Standard Time";
            if (utc.Equals("(UTC+12:00) Petropavlovsk-Kamchatsky")) temp = "Kamchatka Standard Time";
            if (utc.Equals("(UTC+09:00) Seoul")) temp = "Korea Standard Time";
            if (utc.Equals("(UTC+04:00) Port Louis")) temp = "Mauritius Standard Time";
            if (utc.Equals("(UTC-02:00) Mid-Atlantic")) temp = "Mid-Atlantic Standard Time";
            if (utc.Equals("(UTC+02:00) Beirut")) temp = "Middle East Standard Time";
            if (utc.Equals("(UTC-03:00) Montevideo")) temp = "Montevideo Standard Time";
            if (utc.Equals("(UTC) Casablanca")) temp = "Morocco Standard Time";
            if (utc.Equals("(UTC-07:00) Mountain Time (US & Canada)")) temp = "Mountain Standard Time";
            if (utc.Equals("(UTC-07:00) Chihuahua, La Paz, Mazatlan")) temp = "Mountain Standard Time (Mexico)";
            if (utc.Equals("(UTC+06:30) Yangon (Rangoon)")) temp = "Myanmar Standard Time";
            if (utc.Equals("(UTC+06:00) Almaty, Novosibirsk")) temp = "N. Central Asia Standard Time";
            if (utc.Equals("(UTC+02:00) Windhoek")) temp = "Namibia Standard Time";
            if (utc.Equals("(UTC+05:45) Kathmandu")) temp = "Nepal Standard Time";
            if (utc.Equals("(UTC+12:00) Auckland, Wellington")) temp = "New Zealand Standard Time";
            // This key ends with a space after "Newfoundland". Only a caption carrying that
            // trailing space matches, and the plain "(UTC-03:30) Newfoundland" returns "".
            if (utc.Equals("(UTC-03:30) Newfoundland ")) temp = "Newfoundland Standard Time";
            if (utc.Equals("(UTC+08:00) Irkutsk, Ulaan Bataar")) temp = "North Asia East Standard Time";
            if (utc.Equals("(UTC+07:00) Krasnoyarsk")) temp = "North Asia Standard Time";
            if (utc.Equals("(UTC-04:00) Santiago")) temp = "Pacific SA Standard Time";
            if (utc.Equals("(UTC-08:00) Pacific Time (US & Canada)")) temp = "Pacific Standard Time";
            if (utc.Equals("(UTC-08:00) Tijuana, Baja California")) temp = "Pacific Standard Time (Mexico)";
            if (utc.Equals("(UTC+05:00) Islamabad, Karachi")) temp = "Pakistan Standard Time";
            if (utc.Equals("(UTC-04:00) Asuncion")) temp = "Paraguay Standard Time";
            if (utc.Equals("(UTC+01:00) Brussels, Copenhagen, Madrid, Paris")) temp = "Romance Standard Time";
            if (utc.Equals("(UTC+03:00) Moscow, St. Petersburg, Volgograd")) temp = "Russian Standard Time";
            if (utc.Equals("(UTC-03:00) Cayenne")) temp = "SA Eastern Standard Time";
            if (utc.Equals("(UTC-05:00) Bogota, Lima, Quito")) temp = "SA Pacific Standard Time";
            if (utc.Equals("(UTC-04:00) Georgetown, La Paz, San Juan")) temp = "SA Western Standard Time";
            if (utc.Equals("(UTC-11:00) Midway Island, Samoa")) temp = "Samoa Standard Time";
            if (utc.Equals("(UTC+07:00) Bangkok, Hanoi, Jakarta")) temp = "SE Asia Standard Time";
            if (utc.Equals("(UTC+08:00) Kuala Lumpur, Singapore")) temp = "Singapore Standard Time";
            if (utc.Equals("(UTC+02:00) Harare, Pretoria")) temp = "South Africa Standard Time";
            if (utc.Equals("(UTC+05:30) Sri Jayawardenepura")) temp = "Sri Lanka Standard Time";
            if (utc.Equals("(UTC+08:00) Taipei")) temp = "Taipei Standard Time";
            if (utc.Equals("(UTC+10:00) Hobart")) temp = "Tasmania Standard Time";
            if (utc.Equals("(UTC+09:00) Osaka, Sapporo, Tokyo")) temp = "Tokyo Standard Time";
            if (utc.Equals("(UTC+13:00) Nuku'alofa")) temp = "Tonga Standard Time";
            if (utc.Equals("(UTC-05:00) Indiana (East)")) temp = "US Eastern Standard Time";
            if (utc.Equals("(UTC-07:00) Arizona")) temp = "US Mountain Standard Time";
            // The ID for this caption is the short string "UTC". It does not follow the "...
            // Standard Time" pattern of the other results.
            if (utc.Equals("(UTC) Coordinated Universal Time")) temp = "UTC";
            if (utc.Equals("(UTC-04:30) Caracas")) temp = "Venezuela Standard Time";
            if (utc.Equals("(UTC+10:00) Vladivostok")) temp = "Vladivostok Standard Time";
            if (utc.Equals("(UTC+08:00) Perth")) temp = "W. Australia Standard Time";
            if (utc.Equals("(UTC+01:00) West Central Africa")) temp = "W. Central Africa Standard Time";
            if (utc.Equals("(UTC+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna")) temp = "W. Europe Standard Time";
            if (utc.Equals("(UTC+05:00) Tashkent")) temp = "West Asia Standard Time";
            if (utc.Equals("(UTC+10:00) Guam, Port Moresby")) temp = "West Pacific Standard Time";
            if (utc.Equals("(UTC+09:00) Yakutsk")) temp = "Yakutsk Standard Time";
            // The result is one of the listed ID names or "". The method never returns null.
            return temp;
        }

        /// <summary>
        /// Handles the support menu entry by passing a fixed web address to Process.Start. The
        /// shell then opens the address with the default handler.
        /// </summary>
        private void supportThreadAtMSFNToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The call does not wait for the browser. Any exception from the shell, for example
            // when no handler is registered, propagates out of this click handler.
            Process.Start("http://www.msfn.org/board/index.php?showtopic=139077");
        }

        /// <summary>
        /// Handles the follow menu entry by opening a fixed web address through Process.Start, in
        /// the same way as the support entry.
        /// </summary>
        private void follow7CustomizerDevelopmentOnTwitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://twitter.com/7customizer");
        }

        /// <summary>
        /// Shuts the application down from the menu. It closes the shared log first, then runs
        /// `cleanup()`, then calls Application.Exit.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the log before anything else flushes its buffered lines to disk. Any later
            // `log.WriteLine` on this writer would fail once it is closed.
            log.Close();
            try
            {
                // Every exception from `cleanup()` is caught and discarded by the empty catch. A
                // failed cleanup therefore never prevents the application from exiting.
                cleanup();
            }
            catch (Exception) { };
            // Application.Exit asks every message loop to end and closes the forms. Control
            // returns to this handler first, so nothing after this line should depend on the forms
            // still being open.
            Application.Exit();
        }

        /// <summary>
        /// Shows the about dialog modally, owned by this form.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            // ShowDialog blocks this handler until the dialog closes, and the main form cannot be
            // used while it is open. Passing `this` makes the form the dialog's owner, so the
            // dialog stays above it.
            aboutBox.ShowDialog(this);
        }

        /// <summary>
        /// Opens the visual guide page through the shell. Like the other link entries, it does not
        /// wait and lets shell errors propagate.
        /// </summary>
        private void visualGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.msfn.org/board/index.php?showtopic=140068");
        }

        /// <summary>
        /// Opens the download page for the deployment toolkit through the shell. The handler
        /// returns immediately.
        /// </summary>
        private void downloadWindows7AIKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.microsoft.com/downloads/details.aspx?FamilyID=696dd665-9f76-4177-a811-39c26d3b3b34&displaylang=en");
        }

        /// <summary>
        /// Discards whatever image is mounted in work\mount. It writes a small batch script that
        /// calls DISM, runs the script with the shared start settings, and blocks until the script
        /// ends.
        /// </summary>
        private void cleanMountFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The path is relative, so it resolves against the process's current working
            // directory. The "work" folder must already exist there. An existing clean.bat is
            // overwritten.
            cleanmountfoldertw = new StreamWriter("work\\clean.bat");
            cleanmountfoldertw.WriteLine("@echo off");
            // The DISM path is wrapped in quotes so that a path containing spaces reaches cmd as a
            // single program name. /Cleanup-Wim removes leftover resources of damaged mounts
            // before the unmount is tried.
            cleanmountfoldertw.WriteLine("\"" + dismPath + "\" /Cleanup-Wim");
            // /discard unmounts without committing, so every change made inside work\mount is
            // lost. The mount directory is given relative to the script's working directory.
            cleanmountfoldertw.WriteLine("\"" + dismPath + "\" /unmount-wim /mountdir:\"work\\mount\" /discard");
            // pause keeps the console window open until a key is pressed. This lets the user read
            // DISM's output, but it also means the wait below lasts until that key press.
            cleanmountfoldertw.WriteLine("pause");
            // The writer must be closed before the script is run. Until Close flushes it, the file
            // on disk may be empty or cut short, and cmd would run incomplete commands.
            cleanmountfoldertw.Close();
            // Only FileName is set here, so every other setting in the shared `pInfo`, such as the
            // working directory or window style, carries over from wherever it was configured. The
            // file name is also relative, like the path used when writing the script.
            pInfo.FileName = "work\\clean.bat";
            log.WriteLine("Cleaning mount folder");
            // The started process is stored in the shared `p` field, replacing any earlier handle
            // held there.
            p = System.Diagnostics.Process.Start(pInfo);
            // This wait runs on the UI thread, so the form stops responding until the script
            // finishes, which includes the user dismissing the pause prompt.
            p.WaitForExit();
        }
    }
}
