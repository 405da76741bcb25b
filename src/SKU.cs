/*
 * Maps the numeric SKU held in Settings.sku to a display name and to the languages and flag images
 * offered for it. Nothing is cached: Value, Name and GetLanguages each read the setting when they
 * run, so they always agree with its current value. GetLanguages builds two parallel lists, one of
 * "display name;culture code" strings and one of flag bitmaps, and wraps them in a LanguageList.
 * The form depends on entry i of each list describing the same language. A SKU number with no case
 * here gives a null name and two empty lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace s3lc
{
    class SKU
    {
        /// <summary>
        /// Returns the setting as a uint; nothing in this class writes it, so it changes only if
        /// Settings.sku itself is changed elsewhere.
        /// </summary>
        public uint Value
        {
            get
            {
                return Settings.sku;
            }

            //No set, because it should only be run on initialize.
        }

        /// <summary>
        /// Only the codes 1, 2, 3, 5 and 7 have names; any other value, such as 0, 4 or 6, falls to
        /// the default and gives null, which a WinForms label shows as empty text.
        /// </summary>
        public string Name
        {
            get
            {
                switch (Settings.sku)
                {
                    case 1:
                        return "American";
                    case 2:
                        return "Worldwide";
                    case 3:
                        return "Asian";
                    case 5:
                        return "Japanese";
                    case 7:
                        return "Digital Download";
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Builds new lists on every call, so two calls never share list instances. Each string
        /// holds display text and a culture code separated by ';', and the form splits on that
        /// character, so an entry without ';' would fail when the form reads index 1 of the split.
        /// </summary>
        public LanguageList GetLanguages()
        {
            // The two lists must have the same length and order: the form gives the radio button
            // for language i the image at index i, so a missing or misplaced flag shows the wrong
            // image beside a language.
            List<string> langList = new List<string>();
            List<Bitmap> flagList = new List<Bitmap>();
            // There is no default case, so an unknown SKU leaves both lists empty and the form
            // creates no language buttons at all.
            switch (Settings.sku)
            {
                case 1:
                    langList.AddRange(new string[] {   "English (United States);en-US", 
                                                       "English (Great Britain);en-GB",
                                                       "French;fr-FR", 
                                                       "Spanish (Europe);es-ES", 
                                                       "Spanish (Latin America);es-MX"});

                    // Five flags for five languages; both Spanish variants use the same spanish
                    // image, so the flag alone does not tell them apart.
                    flagList.AddRange(new Bitmap[] {    Properties.Resources.us,
                                                        Properties.Resources.gb,
                                                        Properties.Resources.fr,
                                                        Properties.Resources.spanish,
                                                        Properties.Resources.spanish});

                    break;
                case 2:
                    // Nineteen languages. Norwegian uses the bare code "no" with no region, and
                    // the form compares codes as whole strings, so a saved locale has to be
                    // exactly "no" for this entry to be selected.
                    langList.AddRange(new string[] {   "English (United States);en-US", 
                                                       "English (Great Britain);en-GB",
                                                       "Czech;cz-CZ", 
                                                       "Danish;da-DK",
                                                       "Dutch;nl-NL",
                                                       "Finnish;fi-FI",
                                                       "French;fr-FR",
                                                       "German;de-DE",
                                                       "Greek;el-GR",
                                                       "Hungarian;hu-HU",
                                                       "Italian;it-IT",
                                                       "Norwegian;no",
                                                       "Polish;pl-PL",
                                                       "Portuguese (Portugal);pt-PT",
                                                       "Portuguese (Brazil);pt-BR",
                                                       "Russian;ru-RU",
                                                       "Spanish (Europe);es-ES", 
                                                       "Spanish (Latin America);es-MX",
                                                       "Swedish;sv-SE" });

                    // Nineteen flags in the same order as the strings above, with the shared
                    // spanish image in the two Spanish positions.
                    flagList.AddRange(new Bitmap[] {    Properties.Resources.us,
                                                        Properties.Resources.gb,
                                                        Properties.Resources.cz,
                                                        Properties.Resources.dk,
                                                        Properties.Resources.nl,
                                                        Properties.Resources.fi,
                                                        Properties.Resources.fr,
                                                        Properties.Resources.de,
                                                        Properties.Resources.gr,
                                                        Properties.Resources.hu,
                                                        Properties.Resources.it,
                                                        Properties.Resources.no,
                                                        Properties.Resources.pl,
                                                        Properties.Resources.pt,
                                                        Properties.Resources.br,
                                                        Properties.Resources.ru,
                                                        Properties.Resources.spanish,
                                                        Properties.Resources.spanish,
                                                        Properties.Resources.se});
                    break;
                case 3:
                    // English in two variants plus three East Asian languages, five entries
                    // matched by five flags below.
                    langList.AddRange(new string[] {   "English (United States);en-US", 
                                                       "English (Great Britain);en-GB",
                                                       "Chinese (China);zh-CN", 
                                                       "Chinese (Taiwan);zh-TH",
                                                       "Korean;ko-KR"});

                    flagList.AddRange(new Bitmap[] {    Properties.Resources.us,
                                                        Properties.Resources.gb,
                                                        Properties.Resources.cn,
                                                        Properties.Resources.cn_th,
                                                        Properties.Resources.kr});
                    break;
                case 5:
                    // A single entry, so the form shows one radio button, and it starts checked
                    // only when the saved locale is exactly ja-JP.
                    langList.AddRange(new string[] {   "Japanese;ja-JP" });

                    flagList.AddRange(new Bitmap[] {   Properties.Resources.jp });
                    break;
                case 7:
                    // Holds every entry used by cases 1, 2, 3 and 5 plus Thai, 24 in all: the 19
                    // from case 2 followed by Japanese, the two Chinese entries, Korean and Thai.
                    langList.AddRange(new string[] {   "English (United States);en-US", 
                                                       "English (Great Britain);en-GB",
                                                       "Czech;cz-CZ", 
                                                       "Danish;da-DK",
                                                       "Dutch;nl-NL",
                                                       "Finnish;fi-FI",
                                                       "French;fr-FR",
                                                       "German;de-DE",
                                                       "Greek;el-GR",
                                                       "Hungarian;hu-HU",
                                                       "Italian;it-IT",
                                                       "Norwegian;no",
                                                       "Polish;pl-PL",
                                                       "Portuguese (Portugal);pt-PT",
                                                       "Portuguese (Brazil);pt-BR",
                                                       "Russian;ru-RU",
                                                       "Spanish (Europe);es-ES", 
                                                       "Spanish (Latin America);es-MX",
                                                       "Swedish;sv-SE",
                                                       "Japanese;ja-JP",
                                                       "Chinese (China);zh-CN", 
                                                       "Chinese (Taiwan);zh-TH",
                                                       "Korean;ko-KR",
                                                       "Thai;th-TH" });

                    // 24 flags: the 19 of case 2 and then jp, cn, cn_th, kr and th, which line up
                    // with the five entries added after Swedish.
                    flagList.AddRange(new Bitmap[] {    Properties.Resources.us,
                                                        Properties.Resources.gb,
                                                        Properties.Resources.cz,
                                                        Properties.Resources.dk,
                                                        Properties.Resources.nl,
                                                        Properties.Resources.fi,
                                                        Properties.Resources.fr,
                                                        Properties.Resources.de,
                                                        Properties.Resources.gr,
                                                        Properties.Resources.hu,
                                                        Properties.Resources.it,
                                                        Properties.Resources.no,
                                                        Properties.Resources.pl,
                                                        Properties.Resources.pt,
                                                        Properties.Resources.br,
                                                        Properties.Resources.ru,
                                                        Properties.Resources.spanish,
                                                        Properties.Resources.spanish,
                                                        Properties.Resources.se,
                                                        Properties.Resources.jp,
                                                        Properties.Resources.cn,
                                                        Properties.Resources.cn_th,
                                                        Properties.Resources.kr,
                                                        Properties.Resources.th});
                    break;
            }

            // The lists are handed over as they are, not copied, and LanguageList exposes them as
            // public fields, so the form works on the very List instances built here.
            return new LanguageList(langList, flagList);
        }
    }

    /// <summary>
    /// Holds the language strings and their flags side by side; it does not check that the two
    /// lists have the same length.
    /// </summary>
    class LanguageList
    {
        public List<string> Languages;
        public List<Bitmap> Flags;

        public LanguageList(List<string> LanguageList, List<Bitmap> FlagList)
        {
            Languages = LanguageList;
            Flags = FlagList;
        }
    }
}
