/*
 * Two static methods convert Serbian Latin text to Cyrillic, each returning a new string.
 * LatinicauCirilicuiCirilicauLatinicu walks the input once, trying a two-character digraph match
 * before a one-letter lookup, and passes any unmapped character through unchanged. ispravakC
 * instead applies a fixed sequence of whole-string replacements, and the order of that sequence
 * matters. The two methods share no state and can be called in any order.
 */
using System;
namespace LatinicauCirilicuiCirilicauLatinicu
{
    public class Utils1
    {
        /// <summary>
        /// Builds the result left to right by appending one Cyrillic letter or one unchanged
        /// character per step. For example, "Njiva" gives "Њива": "Nj" becomes Њ and skips the j,
        /// then "iv" maps i to и, "va" maps v to в, and the final lone "a" maps to а. An empty
        /// input returns "", and a null input throws on latin.Length.
        /// </summary>
        public static string LatinicauCirilicuiCirilicauLatinicu(string latin)
        {
            // Grows by string concatenation, so the cost rises with input length because every
            // append copies the whole result.
            string rez = "";
            string slovo = "";
            string slovoulatinici = "";

            // The loop itself adds 1 to i. A digraph match adds another 1, so both characters of
            // the pair are consumed.
            for (int i = 0; i < latin.Length; i++)
            {
                // Looks at a two-character window while a next character exists. At the last
                // position only one character is left, so a trailing "l" or "n" can never start a
                // digraph.
                if (i < latin.Length - 1)
                {
                    slovo = latin.Substring(i, 2);
                }
                else
                {
                    slovo = latin.Substring(i, 1);
                }
                // Matching is an exact string comparison, so each letter must be a single
                // precomposed character. A hit appends the letter and uses continue, which skips
                // the single-letter switch below.
                switch (slovo)
                {

                    case "lj":
                        rez = rez + "љ";
                        i++;
                        continue;
                    case "Lj":
                        rez = rez + "Љ";
                        i++;
                        continue;
                    case "LJ":
                        rez = rez + "Љ";
                        i++;
                        continue;
                    // Any mixed-case pair whose first or second letter is capital yields the
                    // capital Cyrillic letter. Only the all-lowercase pair gives the small letter.
                    case "lJ":
                        rez = rez + "Љ";
                        i++;
                        continue;
                    case "nj":
                        rez = rez + "њ";
                        i++;
                        continue;
                    case "Nj":
                        rez = rez + "Њ";
                        i++;
                        continue;
                    case "NJ":
                        rez = rez + "Њ";
                        i++;
                        continue;
                    case "nJ":
                        rez = rez + "Њ";
                        i++;
                        continue;
                    // The ž here is the single precomposed code point. A z followed by a combining
                    // caron would not match, and it would fall through letter by letter.
                    case "dž":
                        rez = rez + "џ";
                        i++;
                        continue;
                    case "Dž":
                        rez = rez + "Џ";
                        i++;
                        continue;
                    case "DŽ":
                        rez = rez + "Џ";
                        i++;
                        continue;
                    case "dŽ":
                        rez = rez + "Џ";
                        i++;
                        continue;
                }
                // When no digraph matched, only the first character of the window is converted.
                // The second character is examined again on the next pass, as the start of a new
                // window.
                slovoulatinici = slovo.Substring(0, 1);
                switch (slovoulatinici)
                {
                    case "a":
                        rez = rez + "а";
                        break;
                    case "A":
                        rez = rez + "А";
                        break;
                    case "b":
                        rez = rez + "б";
                        break;
                    case "B":
                        rez = rez + "Б";
                        break;
                    case "c":
                        rez = rez + "ц";
                        break;
                    case "C":
                        rez = rez + "Ц";
                        break;
                    case "č":
                        rez = rez + "ч";
                        break;
                    case "Č":
                        rez = rez + "Ч";
                        break;
                    case "ć":
                        rez = rez + "ћ";
                        break;
                    case "Ć":
                        rez = rez + "Ћ";
                        break;
                    case "d":
                        rez = rez + "д";
                        break;
                    case "D":
                        rez = rez + "Д";
                        break;
                    case "đ":
                        rez = rez + "ђ";
                        break;
                    case "Đ":
                        rez = rez + "Ђ";
                        break;
                    case "e":
                        rez = rez + "е";
                        break;
                    case "E":
                        rez = rez + "Е";
                        break;
                    case "f":
                        rez = rez + "ф";
                        break;
                    case "F":
                        rez = rez + "Ф";
                        break;
                    case "g":
                        rez = rez + "г";
                        break;
                    case "G":
                        rez = rez + "Г";
                        break;
                    case "h":
                        rez = rez + "х";
                        break;
                    case "H":
                        rez = rez + "Х";
                        break;
                    case "i":
                        rez = rez + "и";
                        break;
                    case "I":
                        rez = rez + "И";
                        break;
                    case "j":
                        rez = rez + "ј";
                        break;
                    case "J":
                        rez = rez + "Ј";
                        break;
                    case "k":
                        rez = rez + "к";
                        break;
                    case "K":
                        rez = rez + "К";
                        break;
                    case "l":
                        rez = rez + "л";
                        break;
                    case "L":
                        rez = rez + "Л";
                        break;
                    case "m":
                        rez = rez + "м";
                        break;
                    case "M":
                        rez = rez + "М";
                        break;
                    case "n":
                        rez = rez + "н";
                        break;
                    case "N":
                        rez = rez + "Н";
                        break;
                    case "o":
                        rez = rez + "о";

                        break;
                    case "O":
                        rez = rez + "О";

                        break;
                    case "p":
                        rez = rez + "п";
                        break;
                    case "P":
                        rez = rez + "П";
                        break;
                    case "r":
                        rez = rez + "р";
                        break;
                    case "R":
                        rez = rez + "Р";
                        break;
                    case "s":
                        rez = rez + "с";
                        break;
                    case "S":
                        rez = rez + "С";
                        break;
                    case "š":
                        rez = rez + "ш";
                        break;
                    case "Š":
                        rez = rez + "Ш";
                        break;
                    case "t":
                        rez = rez + "т";
                        break;
                    case "T":
                        rez = rez + "Т";
                        break;
                    case "u":
                        rez = rez + "у";
                        break;
                    case "U":
                        rez = rez + "У";
                        break;
                    case "v":
                        rez = rez + "в";
                        break;
                    case "V":
                        rez = rez + "В";
                        break;
                    case "z":
                        rez = rez + "з";
                        break;
                    case "Z":
                        rez = rez + "З";
                        break;
                    case "ž":
                        rez = rez + "ж";
                        break;
                    case "Ž":
                        rez = rez + "Ж";
                        break;
                    // Letters with no entry, such as q, w, x and y, and digits, spaces,
                    // punctuation and Cyrillic text, are copied as they are.
                    default:
                        rez = rez + slovoulatinici;
                        break;
                }
            }
            return rez;
        }
        /// <summary>
        /// Converts only the letters listed below, each in both cases, by running one
        /// string.Replace after another over the whole string. Letters with no line of their own,
        /// such as A, B, C, E, H, J, K, M, O, P and T and their lowercase forms, stay Latin. Every
        /// replacement outputs Cyrillic, so a later Replace never matches the output of an earlier
        /// one. A null str throws on the first call.
        /// </summary>
        public static string ispravakC(string str)
        {
            str = str.Replace("Č", "Ч");
            str = str.Replace("Ć", "Ћ");
            // Must run before the single "D" replacement. Otherwise "Dž" would first become "Дž",
            // the pair would never match, and it would end as "Дж" instead of "Џ".
            str = str.Replace("Dž", "Џ");
            str = str.Replace("D", "Д");
            // Replacing "D" first does not affect "Đ", because they are different code points.
            str = str.Replace("Đ", "Ђ");
            str = str.Replace("F", "Ф");

            str = str.Replace("G", "Г");

            // "Lj" has to come before "L", and "Nj" before "N", for the same ordering reason as
            // "Dž". Only the title-case pair is matched. An all-caps "LJ" is handled letter by
            // letter, so L becomes Л and J, which has no replacement, stays Latin.
            str = str.Replace("Lj", "Љ");
            str = str.Replace("L", "Л");


            str = str.Replace("Nj", "Њ");
            str = str.Replace("N","Н");

            str = str.Replace("R", "Р");
            str = str.Replace("S", "С");
            str = str.Replace("Š", "Ш");
            str = str.Replace("U", "У");
            str = str.Replace("V", "В");
            str = str.Replace("Z", "З");
            str = str.Replace("Ž", "Ж");
            str = str.Replace("I", "И");

            // Repeats the same mapping for lowercase letters, again putting each digraph ahead of
            // its first letter.
            str = str.Replace("č", "ч");
            str = str.Replace("ć", "ћ");
            // If this ran after the "d" replacement, every "dž" would already have become "дž" and
            // then "дж".
            str = str.Replace("dž", "џ");
            str = str.Replace("d", "д");
            str = str.Replace("đ", "ђ");
            str = str.Replace("f", "ф");
            str = str.Replace("g", "г");
            str = str.Replace("lj", "љ");
            str = str.Replace("l", "л");
            str = str.Replace("nj", "њ");
            str = str.Replace("n", "н");
            str = str.Replace("r", "р");
            str = str.Replace("s", "с");
            str = str.Replace("š", "ш");
            str = str.Replace("u", "у");
            str = str.Replace("v", "в");
            str = str.Replace("z", "з");
            str = str.Replace("ž", "ж");
            str = str.Replace("i", "и");
            // Returns the converted copy; the string passed in is never modified.
            return str;

        }
    }
}
