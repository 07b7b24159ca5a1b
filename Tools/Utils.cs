/*
 * Rewrites Serbian text using three static string transforms that share no state. The converter
 * walks the input once with a two-character window. It emits the Cyrillic letter for each Latin
 * letter and the Latin letter for each Cyrillic one, so lj, nj and dž collapse into single
 * Cyrillic letters and expand back. ispravak works only on Cyrillic text and re-splits listed
 * words where that collapse joined letters that belong apart, so it belongs after a conversion
 * into Cyrillic. pravopis applies a long fixed sequence of ordinal substring and regex
 * replacements, first in Latin and then in Cyrillic. Each method returns a new string, and the
 * caller's string is never modified because .NET strings are immutable.
 */
using System;
using System.Text.RegularExpressions;

namespace Tools
{
    /// <summary>
    /// Static helpers for the add-in. Nothing here keeps state between calls, so each method can be
    /// called on any cell text in any order, as long as the order inside each method is left as it
    /// is.
    /// </summary>
    public class Utils
    {

        /// <summary>
        /// Converts in both directions in one pass. Each Latin letter becomes Cyrillic and each
        /// Cyrillic letter becomes Latin, so mixed text swaps script letter by letter. For example,
        /// "Ljuba и" becomes "Љуба i". A null argument throws at latin.Length. An empty string
        /// returns "" because the loop body never runs.
        /// </summary>
        public static string LatinicauCirilicuiCirilicauLatinicu(string latin)
        {
            // Output is built by repeated concatenation, so every appended letter makes a new
            // string.
            string cirilica = "";
            // Holds the two-character window starting at i. Only the last position of the text
            // gets a one-character window.
            string slovo = "";
            // Assigned only in the outer default branch, so it holds the first character of the
            // current window only when no two-letter Latin letter matched there. The inner switch
            // compares this value, and it is read only within the same iteration. At the last
            // position of the text it equals the whole one-character window.
            string slovoulatinici = "";
            // i can also be advanced inside the loop body by a matched two-letter letter. The loop
            // condition is still checked before every Substring call, so the index never runs past
            // the end.
            for (int i = 0; i < latin.Length; i++)
            {
                // The two-character Substring is only valid while one more character follows i.
                // Removing this check makes the final character throw ArgumentOutOfRangeException.
                if (i < latin.Length - 1)
                {
                    // For "ljubav" at i=0 the window is "lj", which matches a two-letter case. For
                    // "abc" at i=0 the window is "ab", which matches none of them, so only "a" is
                    // converted now and "b" later starts its own window "bc" at i=1. Every
                    // character therefore starts a window at most once, and a second character is
                    // consumed early only by a two-letter match.
                    slovo = latin.Substring(i, 2);
                }
                else
                {
                    // This branch runs only when i is the last index. For "an" the loop reaches
                    // i=1 with the window "n", which cannot match "nj", so a trailing l, n or d is
                    // always converted as a single letter, and "an" gives "ан". Text of length one
                    // takes this branch on its only pass.
                    slovo = latin.Substring(i, 1);
                }
                // Two-letter Latin letters are tried before single letters. Otherwise "lj" would
                // become "лј" instead of "љ". The comparison is ordinal and exact, so only the
                // case combinations listed here match.
                switch (slovo)
                {
                    // A match consumes both characters. The extra i++ plus the loop's own
                    // increment moves past the second letter. For example, "lja" at i=0 emits "љ",
                    // and the next window starts at index 2, "a".
                    case "lj":
                        cirilica = cirilica + "љ";
                        // Without this extra step, i would stay on the "j" and the next window
                        // would start there. That window would emit a separate "ј" after the "љ",
                        // so "lja" would come out as "љја" instead of "ља". Every two-letter case
                        // below relies on the same extra increment.
                        i++;
                        break;
                    // Title case "Lj" maps to the capital "Љ", because Cyrillic has no separate
                    // title-case form for this letter.
                    case "Lj":
                        cirilica = cirilica + "Љ";
                        i++;
                        break;
                    // All-capital Latin input such as "LJUBAV" gives "ЉУБАВ" through this case.
                    // Converting that result back does not restore the original spelling, because
                    // the Cyrillic "Љ" case further down always writes the title-case pair. A
                    // round trip through both directions can therefore change the capitalisation
                    // of the letter after "L".
                    case "LJ":
                        cirilica = cirilica + "Љ";
                        i++;
                        break;
                    // The odd mixed case "lJ" is also treated as a capital. Any pairing of l and j
                    // in either case therefore yields one Cyrillic letter and never two.
                    case "lJ":
                        cirilica = cirilica + "Љ";
                        i++;
                        break;
                    // Every "nj" in the text is merged into "њ", including words where n and j
                    // belong to separate syllables. For example, "injekcija" gives "ињекција".
                    // ispravak exists to split such words again afterwards.
                    case "nj":
                        cirilica = cirilica + "њ";
                        // The two-step advance works the same way at the end of the text. For
                        // "konj" the window at i=2 is "nj", which emits "њ". This increment moves
                        // i to 3, the loop step moves it to 4, and the loop ends, so the result is
                        // "коњ" with no lone "ј" left over.
                        i++;
                        break;
                    case "Nj":
                        cirilica = cirilica + "Њ";
                        i++;
                        break;
                    // All-capital "KONJ" gives "КОЊ" here. Converting "КОЊ" back yields "KONj",
                    // because the capital "Њ" case below writes the title-case pair "Nj".
                    // All-capital Latin text therefore does not survive a round trip unchanged
                    // when it contains this letter.
                    case "NJ":
                        cirilica = cirilica + "Њ";
                        i++;
                        break;
                    case "nJ":
                        cirilica = cirilica + "Њ";
                        i++;
                        break;
                    // "dž" must be the precomposed ž, one UTF-16 unit. A z followed by a combining
                    // caron is not matched here. It falls to the single-letter cases as "д" plus
                    // "з", and the combining mark is passed through unchanged.
                    case "dž":
                        cirilica = cirilica + "џ";
                        i++;
                        break;
                    case "Dž":
                        // For text beginning "Džep", the window at i=0 is "Dž" and emits "Џ". The
                        // two-step advance then starts the next window at "e", giving "Џеп". As
                        // with the other two-letter cases, the second letter of the pair is never
                        // converted on its own.
                        cirilica = cirilica + "Џ";
                        i++;
                        break;
                    case "DŽ":
                        cirilica = cirilica + "Џ";
                        i++;
                        break;
                    case "dŽ":
                        cirilica = cirilica + "Џ";
                        i++;
                        break;
                    // No two-letter letter starts at i, so only the first character of the window
                    // is converted. The second character is looked at again as the start of the
                    // next window.
                    default:
                        // On the last character the window is already a single character, so
                        // Substring(0, 1) is still in range.
                        slovoulatinici = slovo.Substring(0, 1);
                        // Ordinal equality on a one-character string. The Latin letters are listed
                        // first, each in lower and upper case, then the Cyrillic letters in both
                        // cases. Anything else falls to the default at the end. The Latin
                        // two-letter letters never arrive here as a pair, only as their separate
                        // first letter when the pair did not match.
                        switch (slovoulatinici)
                        {
                            // The Cyrillic "а" emitted here looks like the Latin "a" but is a
                            // different character. The same holds for several other pairs below,
                            // such as е, о, р, с and х. If the output were retyped on a Latin
                            // keyboard, this case would copy the letter instead of converting it,
                            // and no error would show.
                            case "a":
                                cirilica = cirilica + "а";
                                break;
                            case "A":
                                cirilica = cirilica + "А";
                                break;
                            case "b":
                                cirilica = cirilica + "б";
                                break;
                            case "B":
                                cirilica = cirilica + "Б";
                                break;
                            // Latin "c" maps to "ц". The look-alike Cyrillic "с" is the letter for
                            // Latin "s", handled further down, so the two must not be swapped when
                            // this table is edited.
                            case "c":
                                cirilica = cirilica + "ц";
                                break;
                            case "C":
                                cirilica = cirilica + "Ц";
                                break;
                            // Latin letters with diacritics are matched only in their precomposed
                            // forms, as with "dž" above.
                            case "č":
                                cirilica = cirilica + "ч";
                                break;
                            case "Č":
                                cirilica = cirilica + "Ч";
                                break;
                            case "ć":
                                cirilica = cirilica + "ћ";
                                break;
                            case "Ć":
                                cirilica = cirilica + "Ћ";
                                break;
                            // A "d" reaches this case whenever the next character is not a
                            // precomposed "ž", as in "podzemni", where the window "dz" matches
                            // nothing and "d" becomes "д".
                            case "d":
                                cirilica = cirilica + "д";
                                break;
                            case "D":
                                cirilica = cirilica + "Д";
                                break;
                            // Only the single letter "đ" maps to "ђ". The pair "dj" is not a
                            // two-letter case, so "dj" converts to "дј" letter by letter.
                            case "đ":
                                cirilica = cirilica + "ђ";
                                break;
                            case "Đ":
                                cirilica = cirilica + "Ђ";
                                break;
                            case "e":
                                cirilica = cirilica + "е";
                                break;
                            case "E":
                                cirilica = cirilica + "Е";
                                break;
                            case "f":
                                cirilica = cirilica + "ф";
                                break;
                            case "F":
                                cirilica = cirilica + "Ф";
                                break;
                            case "g":
                                cirilica = cirilica + "г";
                                break;
                            case "G":
                                cirilica = cirilica + "Г";
                                break;
                            case "h":
                                cirilica = cirilica + "х";
                                break;
                            case "H":
                                cirilica = cirilica + "Х";
                                break;
                            case "i":
                                cirilica = cirilica + "и";
                                break;
                            case "I":
                                cirilica = cirilica + "И";
                                break;
                            // A "j" reaches here only when it starts a window. For example, "moj"
                            // gives "мој" and "aj" gives "ај". After an "l" or "n" in the same
                            // window, the "j" is consumed by the two-letter case above instead, so
                            // it never reaches this case as part of "lj" or "nj".
                            case "j":
                                cirilica = cirilica + "ј";
                                break;
                            case "J":
                                cirilica = cirilica + "Ј";
                                break;
                            case "k":
                                cirilica = cirilica + "к";
                                break;
                            case "K":
                                cirilica = cirilica + "К";
                                break;
                            // An "l" reaches this case when the next character is not "j" or "J",
                            // as in "la", which gives "ла", or when it is the last character of
                            // the text. The uppercase "L" case below follows the same rule for
                            // "Lj" and "LJ".
                            case "l":
                                cirilica = cirilica + "л";
                                break;
                            case "L":
                                cirilica = cirilica + "Л";
                                break;
                            case "m":
                                cirilica = cirilica + "м";
                                break;
                            case "M":
                                cirilica = cirilica + "М";
                                break;
                            // An "n" is converted on its own here when no "j" follows, as in "ne",
                            // which gives "не". Before a "j", the pair is always merged into "њ"
                            // by the cases above, even across a syllable boundary.
                            case "n":
                                cirilica = cirilica + "н";
                                break;
                            case "N":
                                cirilica = cirilica + "Н";
                                break;
                            case "o":
                                cirilica = cirilica + "о";
                                break;
                            case "O":
                                cirilica = cirilica + "О";
                                break;
                            case "p":
                                cirilica = cirilica + "п";
                                break;
                            case "P":
                                cirilica = cirilica + "П";
                                break;
                            case "r":
                                cirilica = cirilica + "р";
                                break;
                            case "R":
                                cirilica = cirilica + "Р";
                                break;
                            case "s":
                                cirilica = cirilica + "с";
                                break;
                            case "S":
                                cirilica = cirilica + "С";
                                break;
                            case "š":
                                cirilica = cirilica + "ш";
                                break;
                            case "Š":
                                cirilica = cirilica + "Ш";
                                break;
                            case "t":
                                cirilica = cirilica + "т";
                                break;
                            case "T":
                                cirilica = cirilica + "Т";
                                break;
                            case "u":
                                cirilica = cirilica + "у";
                                break;
                            case "U":
                                cirilica = cirilica + "У";
                                break;
                            case "v":
                                cirilica = cirilica + "в";
                                break;
                            case "V":
                                cirilica = cirilica + "В";
                                break;
                            // A "z" after "d" is handled here, because "dz" is not a two-letter
                            // case. "dz" therefore becomes "дз", while "dž" with a precomposed "ž"
                            // becomes "џ".
                            case "z":
                                cirilica = cirilica + "з";
                                break;
                            case "Z":
                                cirilica = cirilica + "З";
                                break;
                            // A "ž" reaches this case unless a "d" directly before it started the
                            // window. For example, "muž" gives "муж". In "ddž", the first window
                            // "dd" emits "д", and the second window "dž" then emits "џ".
                            case "ž":
                                cirilica = cirilica + "ж";
                                break;
                            case "Ž":
                                cirilica = cirilica + "Ж";
                                break;
                            // From here the cases are Cyrillic source letters written back in
                            // Latin. The same method therefore reverses the direction without
                            // being told which script the input is in.
                            case "а":
                                // The case label here is the Cyrillic "а", which is distinct from
                                // the Latin "a" label above. If it were mistyped as Latin, the
                                // switch would contain a duplicate case label, and C# rejects that
                                // at compile time.
                                cirilica = cirilica + "a";
                                break;
                            case "А":
                                cirilica = cirilica + "A";
                                break;
                            case "б":
                                cirilica = cirilica + "b";
                                break;
                            case "Б":
                                cirilica = cirilica + "B";
                                break;
                            case "ц":
                                cirilica = cirilica + "c";
                                break;
                            case "Ц":
                                cirilica = cirilica + "C";
                                break;
                            case "ч":
                                cirilica = cirilica + "č";
                                break;
                            case "Ч":
                                cirilica = cirilica + "Č";
                                break;
                            case "ћ":
                                cirilica = cirilica + "ć";
                                break;
                            case "Ћ":
                                cirilica = cirilica + "Ć";
                                break;
                            // A Cyrillic "дж" written as two letters passes through this case and
                            // the "ж" case, giving "dž". If that result is converted again, the
                            // Latin two-letter case merges it into one "џ", so a round trip can
                            // join letters that were separate. ispravak restores the listed words.
                            case "д":
                                cirilica = cirilica + "d";
                                break;
                            case "Д":
                                cirilica = cirilica + "D";
                                break;
                            case "ђ":
                                cirilica = cirilica + "đ";
                                break;
                            case "Ђ":
                                cirilica = cirilica + "Đ";
                                break;
                            case "е":
                                cirilica = cirilica + "e";
                                break;
                            case "Е":
                                cirilica = cirilica + "E";
                                break;
                            case "ф":
                                cirilica = cirilica + "f";
                                break;
                            case "Ф":
                                cirilica = cirilica + "F";
                                break;
                            case "г":
                                cirilica = cirilica + "g";
                                break;
                            case "Г":
                                cirilica = cirilica + "G";
                                break;
                            case "х":
                                cirilica = cirilica + "h";
                                break;
                            case "Х":
                                cirilica = cirilica + "H";
                                break;
                            case "и":
                                cirilica = cirilica + "i";
                                break;
                            case "И":
                                cirilica = cirilica + "I";
                                break;
                            // Cyrillic "лј" and "нј" come out as "lj" and "nj" through these
                            // single-letter cases, and the Latin two-letter cases merge them on
                            // the way back. For example, "инјекција" gives "injekcija", which
                            // converts back to "ињекција". ispravak then splits the listed words
                            // again.
                            case "ј":
                                cirilica = cirilica + "j";
                                break;
                            case "Ј":
                                cirilica = cirilica + "J";
                                break;
                            case "к":
                                cirilica = cirilica + "k";
                                break;
                            case "К":
                                cirilica = cirilica + "K";
                                break;
                            case "л":
                                cirilica = cirilica + "l";
                                break;
                            case "Л":
                                cirilica = cirilica + "L";
                                break;
                            case "м":
                                cirilica = cirilica + "m";
                                break;
                            case "М":
                                cirilica = cirilica + "M";
                                break;
                            case "н":
                                cirilica = cirilica + "n";
                                break;
                            case "Н":
                                cirilica = cirilica + "N";
                                break;
                            case "о":
                                cirilica = cirilica + "o";
                                break;
                            case "О":
                                cirilica = cirilica + "O";
                                break;
                            case "п":
                                cirilica = cirilica + "p";
                                break;
                            case "П":
                                cirilica = cirilica + "P";
                                break;
                            case "р":
                                cirilica = cirilica + "r";
                                break;
                            case "Р":
                                cirilica = cirilica + "R";
                                break;
                            case "с":
                                cirilica = cirilica + "s";
                                break;
                            case "С":
                                cirilica = cirilica + "S";
                                break;
                            case "ш":
                                cirilica = cirilica + "š";
                                break;
                            case "Ш":
                                cirilica = cirilica + "Š";
                                break;
                            case "т":
                                cirilica = cirilica + "t";
                                break;
                            case "Т":
                                cirilica = cirilica + "T";
                                break;
                            case "у":
                                cirilica = cirilica + "u";
                                break;
                            case "У":
                                cirilica = cirilica + "U";
                                break;
                            case "в":
                                cirilica = cirilica + "v";
                                break;
                            case "В":
                                cirilica = cirilica + "V";
                                break;
                            case "з":
                                cirilica = cirilica + "z";
                                break;
                            case "З":
                                cirilica = cirilica + "Z";
                                break;
                            case "ж":
                                cirilica = cirilica + "ž";
                                break;
                            case "Ж":
                                cirilica = cirilica + "Ž";
                                break;
                            // One Cyrillic letter expands to two Latin letters here, so the output
                            // can be longer than the input. "љубав" gives "ljubav". Converting
                            // that back yields "љубав" again, because "lj" is rejoined.
                            case "љ":
                                cirilica = cirilica + "lj";
                                break;
                            case "Љ":
                                // Capital "Љ" is written as title case "Lj", not "LJ". A word in
                                // all capitals therefore comes out mixed-case: "ЉУБАВ" gives
                                // "LjUBAV".
                                cirilica = cirilica + "Lj";
                                break;
                            // A lowercase "њ" always yields "nj". So "коњ" gives "konj", and
                            // converting "konj" back gives "коњ" again, because the lowercase pair
                            // matches the "nj" case exactly.
                            case "њ":
                                cirilica = cirilica + "nj";
                                break;
                            case "Њ":
                                // All-capital "ЊИВА" yields "NjIVA", the same title-case choice
                                // used for "Љ". The lowercase "j" is what lets the pair be
                                // recognised again, since "Nj" is one of the listed two-letter
                                // cases.
                                cirilica = cirilica + "Nj";
                                break;
                            // Together with the Latin "dž" cases, this makes "џ" and "dž" convert
                            // into each other both ways.
                            case "џ":
                                // The "ž" written here must be the precomposed character, the same
                                // one the "dž" case at the top compares against. That is what lets
                                // "џ" survive a round trip. If it were written as "z" plus a
                                // combining caron, converting back would give "дз" followed by the
                                // mark.
                                cirilica = cirilica + "dž";
                                break;
                            case "Џ":
                                cirilica = cirilica + "Dž";
                                break;
                            // Any character that is not a Serbian letter is copied unchanged. This
                            // covers digits, punctuation, spaces, letters such as q, w, x and y,
                            // and any character outside both alphabets. A surrogate pair is copied
                            // one unit at a time, and the two units stay adjacent and in order.
                            default:
                                cirilica = cirilica + slovoulatinici;
                                break;
                        }
                        // Ends the outer default section after the inner switch has appended its
                        // one character. C# does not allow control to fall out of a switch
                        // section, so this break is required.
                        break;
                }
                // Clearing slovo has no effect on the result, because the next iteration assigns
                // it again before reading it.
                slovo = "";
            }
            // The output can be longer or shorter than the input. "љ" becomes two letters and "lj"
            // becomes one. Text made only of characters outside both alphabets comes back with the
            // same content.
            return cirilica;
        }

        /// <summary>
        /// Undoes merges made by Latin-to-Cyrillic conversion in words where n+j or d+ž are
        /// separate letters. For example, "injekcija" converts to "ињекција", and this method turns
        /// it into "инјекција". It works only on Cyrillic text, so it must run after conversion to
        /// Cyrillic. Each rule is ordinal and case-sensitive and matches anywhere, including
        /// inside longer words, but "наџе" and "НАЏЕ" match only at the start of a word. A null
        /// argument throws at the first Replace.
        /// </summary>
        public static string ispravak(string str)
        {
            // Each pattern is listed once in lower case and once with a capital first letter. Text
            // entirely in capitals is only fixed by the upper-case rules further down.
            str = str.Replace("наџив", "наджив");
            // Latin "nadživ…" reaches this method as "наџив…", because the converter turns "dž"
            // into "џ". The rule above then restores "надживети" from "наџивети". This capitalised
            // rule does the same at the start of a sentence.
            str = str.Replace("Наџив", "Наджив");
            // The same repair for "поџећ…", which the converter produces from Latin "podžeć…". The
            // "д" and "ж" are put back as two letters.
            str = str.Replace("поџећ", "поджећ");
            str = str.Replace("Поџећ", "Поджећ");

            // The converter turns Latin "injekcija" into "ињекција", and this rule and the next
            // give "инјекција". The broad "њекциј" rule near the end would also cover the
            // lowercase form. Since it matches the same text with the same result, the order
            // between them does not matter.
            str = str.Replace("Ињекциј", "Инјекциј");
            str = str.Replace("ињекциј", "инјекциј");
            str = str.Replace("ињектор", "инјектор");
            str = str.Replace("Ињектор", "Инјектор");
            str = str.Replace("ињицир", "инјицир");
            str = str.Replace("Ињицир", "Инјицир");

            // Latin "konjugacija" becomes "коњугација" in the converter and "конјугација" here.
            // The later "оњугациј" rule also matches this word. It finds nothing left in it,
            // because this rule has already replaced the "њ".
            str = str.Replace("Коњугациј", "Конјугациј");
            str = str.Replace("коњугациј", "конјугациј");

            // Both "коњуктив" and "коњунктив" are listed because neither pattern contains the
            // other: one has "ук" after "њ" and the other has "унк". Each needs its own pair of
            // case forms.
            str = str.Replace("коњуктив", "конјуктив");
            str = str.Replace("Коњуктив", "Конјуктив");
            str = str.Replace("Коњунктив", "Конјунктив");
            str = str.Replace("коњунктив", "конјунктив");
            str = str.Replace("Коњунктур", "Конјунктур");
            str = str.Replace("коњунктур", "конјунктур");
            str = str.Replace("Ињунктив", "Инјунктив");
            str = str.Replace("ињунктив", "инјунктив");
            str = str.Replace("коњекциј", "конјекциј");
            str = str.Replace("Коњекциј", "Конјекциј");
            str = str.Replace("Коњугат", "Конјугат");
            str = str.Replace("коњугат", "конјугат");
            // "надждр" restores the d before "ждр" in words that were converted through "dž".
            str = str.Replace("наџдр", "надждр");
            str = str.Replace("Наџдр", "Надждр");
            str = str.Replace("Наџије", "Наджије");
            str = str.Replace("наџије", "наджије");
            str = str.Replace("Наџњет", "Наджњет");
            str = str.Replace("наџњет", "наджњет");
            str = str.Replace("Наџуп", "Наджуп");
            str = str.Replace("наџуп", "наджуп");
            // Latin "Tanjug" converts to "Тањуг", and this rule turns it into "Танјуг". The
            // all-capital form is handled by a separate rule further down, since ordinal matching
            // does not cover it.
            str = str.Replace("тањуг", "танјуг");
            str = str.Replace("Тањуг", "Танјуг");
            // These lowercase fragments rewrite any word containing them, wherever the fragment
            // occurs, all but "наџе", which matches only at the start of a word, so a loanword such
            // as "менаџер" keeps its "џ".
            str = str.Replace("аџиве", "адживе");
            // \b works on Cyrillic letters because .NET regular expressions without
            // RegexOptions.ECMAScript count every Unicode letter as a word character. "\bнаџе"
            // therefore needs the start of the text or a non-letter just before "н", so "наџе"
            // inside a longer word is left alone.
            str = Regex.Replace(str, @"\bнаџе", "надже");
            str = str.Replace("оџиве", "одживе");
            str = str.Replace("оџвака", "оджвака");
            str = str.Replace("оџури", "оджури");
            str = str.Replace("џубори", "джубори");
            // The longer "оњукциј" runs before the shorter "њукциј" below, which also covers it.
            // Both give the same result, so either order produces the same text.
            str = str.Replace("оњукциј", "онјукциј");
            str = str.Replace("оњугациј", "онјугациј");
            // Broad fragment rules. Any "њукциј" or "њекциј" is split into "нјукциј" or "нјекциј",
            // whatever letters come before it.
            str = str.Replace("њукциј", "нјукциј");
            str = str.Replace("њекциј", "нјекциј");
            // Upper-case forms for text written entirely in capitals. Only the words listed here
            // are handled for that casing.
            str = str.Replace("ТАЊУГ", "ТАНЈУГ");
            str = str.Replace("НАЏИВЕ", "НАДЖИВЕ");
            // Same start-of-word rule as the lowercase regex. In all-capital "МЕНАЏЕР" the "Н"
            // follows the letter "Е", so \b fails and the "Џ" stays.
            str = Regex.Replace(str, @"\bНАЏЕ", "НАДЖЕ");
            str = str.Replace("ОЏИВЕ", "ОДЖИВЕ");
            str = str.Replace("ОЏВАКА", "ОДЖВАКА");
            str = str.Replace("ЏУРИ", "ДЖУРИ");
            str = str.Replace("ЏУБОРИ", "ДЖУБОРИ");
            str = str.Replace("ОЊУКЦИЈ", "ОНЈУКЦИЈ");
            str = str.Replace("ОЊУГАЦИЈ", "ОНЈУГАЦИЈ");
            str = str.Replace("ЊУКЦИЈ", "НЈУКЦИЈ");
            str = str.Replace("ЊЕКЦИЈ", "НЈЕКЦИЈ");
            // Both the upper-case and lower-case forms are given for this word; no title-case form
            // is listed.
            str = str.Replace("АЊЕЗИЧН", "АНЈЕЗИЧН");
            str = str.Replace("ањезичн", "анјезичн");
            // When none of the patterns occurs, the returned string has the same content as the
            // argument. Each rule runs exactly once, so a replacement never feeds back into a rule
            // that has already run.
            return str;
        }

        /// <summary>
        /// Applies a fixed list of spelling and word-joining corrections. Latin rules come first
        /// and Cyrillic rules after them, so text in either script is handled by one call. Rules
        /// run in sequence, and each one sees the output of all earlier ones. Moving a rule can
        /// change what later rules match.
        /// </summary>
        public static string pravopis(string str)
        {

            // Replace matches substrings, not whole words. A pattern also matches when it is part
            // of a longer word or phrase.
            str = str.Replace("ja bi ", "ja bih ");
            // Capitalised form for the start of a sentence. Because both patterns end with a
            // space, "ja bi" at the very end of the text or before punctuation is not changed.
            // Already-correct "ja bih " is never lengthened again, because "bih" has no space
            // after "bi".
            str = str.Replace("Ja bi ", "Ja bih ");

            // Joins a separated form into one word. The inverse kind of rule, such as "Nedaj" →
            // "Ne daj", splits words. Both kinds match anywhere in the text.
            str = str.Replace("bi ste", "biste");
            str = str.Replace("Bi ste", "Biste");
            str = str.Replace("Nedaj", "Ne daj");
            str = str.Replace("htjeo", "htio");
            str = str.Replace("Htjeo", "Htio");
            str = str.Replace("nedaj", "ne daj");
            // "hoče" also matches inside "hočeš", giving "hoćeš". The later "hoćešli" rule then
            // splits it into "hoćeš li". The misspelling "hočešli" therefore ends as "hoćeš li"
            // only because this rule runs first.
            str = str.Replace("Hoču", "Hoću");
            str = str.Replace("hoču", "hoću");
            str = str.Replace("Hoče", "Hoće");
            str = str.Replace("hoče", "hoće");
            // Any "odk" that these rules do not name is caught later by the broad "odk" to "otk"
            // rule. Both give the same spelling for these words.
            str = str.Replace("odkad", "otkad");
            str = str.Replace("Odkad", "Otkad");
            str = str.Replace("odkako", "otkako");
            str = str.Replace("Odkako", "Otkako");
            str = str.Replace("smjeo", "smio");
            str = str.Replace("Smjeo", "Smio");
            // These rules also match inside prefixed forms. For example, "poželila" becomes
            // "poželjela" and "zaželili" becomes "zaželjeli". Output from one of these rules
            // contains no "želil", so no other rule in the group changes it again.
            str = str.Replace("želila", "željela");
            str = str.Replace("Želila", "Željela");
            str = str.Replace("želile", "željele");
            str = str.Replace("Želile", "Željele");
            str = str.Replace("želilo", "željelo");
            str = str.Replace("Želilo", "Željelo");
            str = str.Replace("želili", "željeli");
            str = str.Replace("Želili", "Željeli");
            str = str.Replace("bi smo", "bismo");
            str = str.Replace("Bi smo", "Bismo");
            // Also turns "poželiti" into "poželjeti". Like the rules above, its output contains no
            // "želit", so it is not matched a second time.
            str = str.Replace("želiti", "željeti");
            str = str.Replace("Želiti", "Željeti");
            // Each pattern includes the following word, so "dali" before other words, such as
            // "dali smo", is not split into two words.
            str = str.Replace("dali je", "da li je");
            str = str.Replace("Dali je", "Da li je");
            str = str.Replace("dali si", "da li si");
            str = str.Replace("Dali si", "Da li si");
            // Only the capitalised "Jeli" followed by these listed words is split. A lowercase
            // "jeli" is left as it is, since it can also be a separate word.
            str = str.Replace("Jeli sve", "Je li sve");
            str = str.Replace("Jeli on", "Je li on");
            str = str.Replace("Jeli ti", "Je li ti");
            str = str.Replace("Jeli to", "Je li to");
            str = str.Replace("Jeli ta", "Je li ta");
            str = str.Replace("Jeli tu", "Je li tu");
            str = str.Replace("Jeli ono", "Je li ono");
            str = str.Replace("Jeli ona", "Je li ona");
            str = str.Replace("Jeli onaj", "Je li onaj");
            str = str.Replace("Jeli oni", "Je li oni");
            str = str.Replace("Jeli onima", "Je li onima");
            str = str.Replace("Jeli svi", "Je li svi");

            // Each ending of the verb has its own pair. For example, "nebrinu" also covers
            // "nebrinuti", which becomes "ne brinuti".
            str = str.Replace("Nebrini", "Ne brini");
            str = str.Replace("nebrini", "ne brini");
            str = str.Replace("Nebrine", "Ne brine");
            str = str.Replace("nebrine", "ne brine");
            str = str.Replace("Nebrinu", "Ne brinu");
            str = str.Replace("nebrinu", "ne brinu");
            // This rule goes the opposite way from the splits around it. It removes the space, so
            // "ne ću" becomes "neću".
            str = str.Replace("ne ću", "neću");
            str = str.Replace("Ne ću", "Neću");
            str = str.Replace("nedam", "ne dam");
            str = str.Replace("Nedam", "Ne dam");
            str = str.Replace("Nemogu", "Ne mogu");
            str = str.Replace("nemogu", "ne mogu");
            str = str.Replace("Nemoraš", "Ne moraš");
            str = str.Replace("nemoraš", "ne moraš");
            // Joins "od kako" directly into "otkako". The earlier "odkako" rule only handles the
            // spelling that is already written as one word.
            str = str.Replace("od kako", "otkako");
            str = str.Replace("Od kako", "Otkako");

            // This section fixes the ije/je reflex. Some rules turn "je" into "ije" and others do
            // the reverse, such as "pobjedi" → "pobijedi" next to "pobijeda" → "pobjeda". Each
            // rule is aimed at a different word, and both directions must stay.
            str = str.Replace("najsmiješnij", "najsmješnij");
            str = str.Replace("Najsmiješnij", "Najsmješnij");
            // The output "najcjenjen" has "cjenj" and not "cjena", so the later "cjena" to
            // "cijena" rule leaves it as it is.
            str = str.Replace("najcijenjen", "najcjenjen");
            str = str.Replace("Najcijenjen", "Najcjenjen");
            // "pobjedi" is rewritten before the "pobijeda" rule runs. Text produced here does not
            // contain "pobijeda", so the two rules do not undo each other.
            str = str.Replace("pobjedi", "pobijedi");
            str = str.Replace("Pobjedi", "Pobijedi");
            str = str.Replace("pobijeda", "pobjeda");
            str = str.Replace("Pobijeda", "Pobjeda");
            str = str.Replace("predpostav", "pretpostav");
            str = str.Replace("Predpostav", "Pretpostav");
            str = str.Replace("primjeti", "primijeti");
            str = str.Replace("Primjeti", "Primijeti");
            // Only forms with "i" right after "promjen" are matched. A form such as "promjena" has
            // "a" there and is left alone.
            str = str.Replace("promjeni", "promijeni");
            str = str.Replace("Promjeni", "Promijeni");
            str = str.Replace("rascjepljen", "rascijepljen");
            str = str.Replace("Rascjepljen", "Rascijepljen");
            // The pattern starts at "r", so it catches both "predhodni" and "Predhodni", giving
            // "prethodni" and "Prethodni" without a separate capital rule. The later "predhod" to
            // "prethod" rule handles forms without the "n", such as "predhoditi".
            str = str.Replace("redhodn", "rethodn");
            // Like the rule above, this pattern leaves out the first letter. "primjenjen" and
            // "Primjenjen" therefore both become "…primijenjen".
            str = str.Replace("rimjenjen", "rimijenjen");
            // Because the pattern leaves out the first letter, it matches "smješno" and "Smješno"
            // alike.
            str = str.Replace("mješno", "miješno");
            // The more specific "zamjeni" and "zamjenj" run before the shorter "zamjen". After
            // they run, their words already read "zamijen…", which the shorter pattern does not
            // match, so nothing is applied twice.
            str = str.Replace("zamjeni", "zamijeni");
            str = str.Replace("Zamjeni", "Zamijeni");
            str = str.Replace("zamjenj", "zamijenj");
            str = str.Replace("Zamjenj", "Zamijenj");
            str = str.Replace("zamjen", "zamijen");
            str = str.Replace("Zamjen", "Zamijen");
            // For example, "na mijesto" becomes "na mjesto" here, and the joining rules near the
            // end of the method then give "namjesto". The join only reaches this text because this
            // rule runs first.
            str = str.Replace("mijesto", "mjesto");
            str = str.Replace("Mijesto", "Mjesto");

            // Leaving out the "u" covers both "uspijeh" and "Uspijeh". The next rule likewise
            // turns "uspiješan" into "uspješan".
            str = str.Replace("spijeh", "spjeh");
            str = str.Replace("spiješ", "spješ");
            // For example, "ne čovijek" becomes "ne čovjek" here, and the later "ne čovjek"
            // joining rule then makes it "nečovjek".
            str = str.Replace("Čovijek", "Čovjek");
            str = str.Replace("čovijek", "čovjek");

            // Each verb form is listed separately instead of using a shared prefix such as
            // "zahtjev". That prefix also starts the noun "zahtjev", which must keep "je".
            str = str.Replace("zahtjevati", "zahtijevati");
            str = str.Replace("Zahtjevati", "Zahtijevati");

            str = str.Replace("zahtjevom", "zahtijevom");
            str = str.Replace("Zahtjevom", "Zahtijevom");

            str = str.Replace("zahtjevaam", "zahtijevaam");
            str = str.Replace("Zahtjevaam", "Zahtijevaam");

            str = str.Replace("zahtjevajući", "zahtijevajući");
            str = str.Replace("Zahtjevajući", "Zahtijevajući");

            str = str.Replace("zahtjevaš", "zahtijevaš");
            str = str.Replace("Zahtjevaš", "Zahtijevaš");

            str = str.Replace("zahtjevali", "zahtijevali");
            str = str.Replace("Zahtjevali", "Zahtijevali");

            str = str.Replace("zahtjevala", "zahtijevala");
            str = str.Replace("Zahtjevala", "Zahtijevala");

            str = str.Replace("zahtjevalo", "zahtijevalo");
            str = str.Replace("Zahtjevalo", "Zahtijevalo");

            str = str.Replace("zahtjevavši", "zahtijevavši");
            str = str.Replace("Zahtjevavši", "Zahtijevavši");

            str = str.Replace("zahtjevajući", "zahtijevajući");
            str = str.Replace("Zahtjevaju", "Zahtijevaju");


            // "absorbcija" is handled before the general "absorb" rule, so its ending also changes
            // to "psorpcija". The general rule then handles the remaining forms.
            str = str.Replace("absorbcija", "apsorpcija");
            str = str.Replace("Absorbcija", "Apsorpcija");
            str = str.Replace("absorbiran", "apsorbiran");
            str = str.Replace("Absorbiran", "Apsorbiran");
            str = str.Replace("absorb", "apsorb");
            str = str.Replace("Absorb", "Apsorb");
            str = str.Replace("absorbirati", "apsorbirati");
            str = str.Replace("Absorbirati", "Apsorbirati");
            str = str.Replace("ansambel", "ansambl");
            str = str.Replace("Ansambel", "Ansambl");
            str = str.Replace("artikal", "artikl");
            str = str.Replace("Artikal", "Artikl");
            // "asma" matches inside any word, so it also applies to "asmatičar". By the time the
            // longer rule below runs, its pattern is already gone.
            str = str.Replace("asma", "astma");
            str = str.Replace("Asma", "Astma");
            str = str.Replace("asmatičar", "astmatičar");
            str = str.Replace("Asmatičar", "Astmatičar");
            // The corrected "audicija" does not contain "audicia", so text that has already been
            // through this method is not changed again.
            str = str.Replace("audicia", "audicija");
            str = str.Replace("Audicia", "Audicija");
            str = str.Replace("audiencija", "audijencija");
            str = str.Replace("Audiencija", "Audijencija");
            str = str.Replace("audiovizuelni", "audiovizualni");
            str = str.Replace("Audiovizuelni", "Audiovizualni");
            // Runs before the general "avijon" rule. Either rule gives "avionom", so their order
            // does not change the result for this word.
            str = str.Replace("avijonom", "avionom");
            str = str.Replace("Avijonom", "Avionom");
            // The general "avijon" rule runs after "avijonom". It also covers "avijonski", so the
            // longer rules that follow have nothing left to match.
            str = str.Replace("avijon", "avion");
            str = str.Replace("Avijon", "Avion");
            str = str.Replace("avijonski", "avionski");
            str = str.Replace("Avijonski", "Avionski");
            str = str.Replace("avijotransport", "aviotransport");
            str = str.Replace("Avijotransport", "Aviotransport");
            str = str.Replace("basen", "bazen");
            str = str.Replace("Basen", "Bazen");
            // Both the "bezšavn…" and "besšavn…" misspellings end up as "bešavn…". The correct
            // "bešavn…" contains neither pattern, so it is left alone.
            str = str.Replace("bezšavna", "bešavna");
            str = str.Replace("Bezšavna", "Bešavna");
            str = str.Replace("bezšavne", "bešavne");
            str = str.Replace("Bezšavne", "Bešavne");
            str = str.Replace("bezšavni", "bešavni");
            str = str.Replace("Bezšavni", "Bešavni");
            str = str.Replace("bezšavno", "bešavno");
            str = str.Replace("Bezšavno", "Bešavno");
            str = str.Replace("besšavna", "bešavna");
            str = str.Replace("Besšavna", "Bešavna");
            str = str.Replace("besšavne", "bešavne");
            str = str.Replace("Besšavne", "Bešavne");
            str = str.Replace("besšavni", "bešavni");
            str = str.Replace("Besšavni", "Bešavni");
            str = str.Replace("besšavno", "bešavno");
            str = str.Replace("Besšavno", "Bešavno");
            // Short prefixes such as "bezkam", "bezpra" and "bezpred" match the start of many
            // words. Every word containing them is respelled with "bes".
            str = str.Replace("bezkam", "beskam");
            str = str.Replace("Bezkam", "Beskam");
            str = str.Replace("bezkonačn", "beskonačn");
            str = str.Replace("Bezkonačn", "Beskonačn");
            str = str.Replace("bezkraj", "beskraj");
            str = str.Replace("Bezkraj", "Beskraj");
            str = str.Replace("bezpra", "bespra");
            str = str.Replace("Bezpra", "Bespra");
            str = str.Replace("bezpred", "bespred");
            str = str.Replace("Bezpred", "Bespred");
            // "bezživotan" needs its own rule because "bezživotn" does not occur in it, since an
            // "a" stands between "t" and "n". The next rule handles the forms where "n" follows
            // "t" directly.
            str = str.Replace("bezživotan", "beživotan");
            str = str.Replace("Bezživotan", "Beživotan");
            str = str.Replace("bezživotn", "beživotn");
            str = str.Replace("Bezživotn", "Beživotn");
            // Runs first. "biblioteka" and "bibliograf" do not contain "biblia", so they are not
            // lengthened. The "biblij…" rules after it then shorten the "ij" misspellings of those
            // words.
            str = str.Replace("biblia", "biblija");
            str = str.Replace("Biblia", "Biblija");
            str = str.Replace("biblijograf", "bibliograf");
            str = str.Replace("Biblijograf", "Bibliograf");
            str = str.Replace("biblijoteka", "biblioteka");
            str = str.Replace("Biblijoteka", "Biblioteka");
            str = str.Replace("bibliski", "biblijski");
            str = str.Replace("Bibliski", "Biblijski");
            str = str.Replace("bicikal", "bicikl");
            str = str.Replace("Bicikal", "Bicikl");
            // Covers every word built on the stem, so "bijologija" becomes "biologija".
            str = str.Replace("bijolog", "biolog");
            str = str.Replace("Bijolog", "Biolog");
            str = str.Replace("bilansa", "bilanca");
            str = str.Replace("Bilansa", "Bilanca");
            // "bjes" becomes "bijes" everywhere. Near the end of the method, "bijesn" is turned
            // back into "bjesn". Together these leave "bjesn…" words with "je" and other "bjes…"
            // words with "ije".
            str = str.Replace("bjes", "bijes");
            str = str.Replace("Bjes", "Bijes");
            str = str.Replace("bljed", "blijed");
            str = str.Replace("Bljed", "Blijed");
            str = str.Replace("board", "bord");
            str = str.Replace("Board", "Bord");
            // These rules also rewrite fragments inside other words wherever the same letters
            // appear, not only in the intended word.
            str = str.Replace("brck", "brdsk");
            str = str.Replace("Brck", "Brdsk");
            str = str.Replace("bridk", "britk");
            str = str.Replace("Bridk", "Britk");
            str = str.Replace("brock", "brodsk");
            str = str.Replace("Brock", "Brodsk");
            str = str.Replace("brotsk", "brodsk");
            str = str.Replace("Brotsk", "Brodsk");
            str = str.Replace("brtsk", "brdsk");
            str = str.Replace("Brtsk", "Brdsk");
            // These rules remove an "i" and the next group adds one. Each is aimed at different
            // word forms of the same root.
            str = str.Replace("cijepanic", "cjepanic");
            str = str.Replace("Cijepanic", "Cjepanic");
            str = str.Replace("cijeliva", "cjeliva");
            str = str.Replace("Cijeliva", "Cjeliva");
            // For example, "iscjediti" already becomes "iscijediti" here, before its own rule
            // further down. "iscjedak" has "a" after "cjed" and is not matched. The later
            // "iscijedak" to "iscjedak" rule produces output that this rule never sees.
            str = str.Replace("cjedi", "cijedi");
            str = str.Replace("Cjedi", "Cijedi");

            // "cjena" becomes "cijena". A word that already reads "cijena" does not contain
            // "cjena", so it is not changed again.
            str = str.Replace("cjena", "cijena");
            // "procjena" and "ocjena" both contain "cjena", so this rule and the one above turn
            // them into "procijena" and "ocijena". The later "procijen" and "ocijen" rules shorten
            // them back. Those words come out unchanged only because those rules run after this
            // one.
            str = str.Replace("Cjena", "Cijena");
            str = str.Replace("cjepati", "cijepati");
            str = str.Replace("Cjepati", "Cijepati");
            str = str.Replace("cjepao", "cijepao");
            str = str.Replace("Cjepao", "Cijepao");
            str = str.Replace("cjepala", "cijepala");
            str = str.Replace("Cjepala", "Cijepala");
            str = str.Replace("cjepali", "cijepali");
            str = str.Replace("Cjepali", "Cijepali");
            str = str.Replace("cjepalo", "cijepalo");
            str = str.Replace("Cjepalo", "Cijepalo");
            str = str.Replace("cjepam", "cijepam");
            str = str.Replace("Cjepam", "Cijepam");
            // "cjepljen" runs first and already covers "cjepljenje" and "cjepljenj". The two
            // longer rules after it then find nothing left to replace.
            str = str.Replace("cjepljen", "cijepljen");
            str = str.Replace("Cjepljen", "Cijepljen");
            str = str.Replace("cjepljenje", "cijepljenje");
            str = str.Replace("Cjepljenje", "Cijepljenje");
            str = str.Replace("cjepljenj", "cijepljenj");
            str = str.Replace("Cjepljenj", "Cijepljenj");
            str = str.Replace("davaoc", "davalac");
            str = str.Replace("Davaoc", "Davalac");
            str = str.Replace("dializa", "dijaliza");
            str = str.Replace("Dializa", "Dijaliza");
            str = str.Replace("diapazon", "dijapazon");
            str = str.Replace("Diapazon", "Dijapazon");
            str = str.Replace("diapozitiv", "dijapozitiv");
            str = str.Replace("Diapozitiv", "Dijapozitiv");
            str = str.Replace("dijeljivost", "djeljivost");
            str = str.Replace("Dijeljivost", "Djeljivost");
            str = str.Replace("dijetinjast", "djetinjast");
            str = str.Replace("Dijetinjast", "Djetinjast");
            // Each "-nešen" word, such as donešen, iznešen, odnešen and podnešen, has its own pair
            // of rules instead of one shared "nešen" rule. A "-nešen" word that is not listed is
            // left unchanged.
            str = str.Replace("donešen", "donesen");
            str = str.Replace("Donešen", "Donesen");
            str = str.Replace("dospijeti", "dospjeti");
            str = str.Replace("Dospijeti", "Dospjeti");
            str = str.Replace("držte", "držite");
            str = str.Replace("Držte", "Držite");
            // The correct "dvanaest" does not contain "dvanest", so it stays as it is. The other
            // "-nest" numbers are handled together further down.
            str = str.Replace("dvanest", "dvanaest");
            str = str.Replace("Dvanest", "Dvanaest");
            // Runs before the other "funkci…" rules. "funkcionisati" contains no "funkcia", so it
            // is not touched. Forms already spelled with "j", such as "funkcije", contain neither
            // "funkcie" nor "funkciu", so those later rules skip them.
            str = str.Replace("funkcia", "funkcija");
            str = str.Replace("Funkcia", "Funkcija");
            str = str.Replace("funkcijonisati", "funkcionisati");
            str = str.Replace("Funkcijonisati", "Funkcionisati");
            str = str.Replace("funkciski", "funkcijski");
            str = str.Replace("Funkciski", "Funkcijski");
            str = str.Replace("funkciom", "funkcijom");
            str = str.Replace("Funkciom", "Funkcijom");
            str = str.Replace("funkcijoni", "funkcioni");
            str = str.Replace("Funkcijoni", "Funkcioni");
            str = str.Replace("funkcie", "funkcije");
            str = str.Replace("Funkcie", "Funkcije");
            str = str.Replace("funkciu", "funkciju");
            str = str.Replace("Funkciu", "Funkciju");
            // Also matches prefixed verbs, so "izgoriti" becomes "izgorjeti".
            str = str.Replace("goriti", "gorjeti");
            str = str.Replace("Goriti", "Gorjeti");
            // The specific "istoriski" rule runs first. The general "istorisk" rule then catches
            // other endings, such as "istoriskog", which contains "istorisk" but not "istoriski".
            str = str.Replace("istoriski", "istorijski");
            str = str.Replace("Istoriski", "Istorijski");
            str = str.Replace("istorisk", "istorijsk");
            str = str.Replace("Istorisk", "Istorijsk");
            str = str.Replace("hrvacki", "hrvatski");
            str = str.Replace("Hrvacki", "Hrvatski");

            str = str.Replace("ijoniz", "ioniz");
            str = str.Replace("Ijoniz", "Ioniz");

            // "imfarkt" here and "infrakt" further down both end as "infarkt".
            str = str.Replace("imfarkt", "infarkt");
            str = str.Replace("Imfarkt", "Infarkt");

            // Runs before "inekci". The result "injekcija" no longer contains "inekci", so the
            // shorter rule only sees other forms such as "inekcije". If this Latin output is later
            // converted to Cyrillic, its "nj" becomes "њ", and ispravak's "ињекциј" rule splits it
            // again.
            str = str.Replace("inekcija", "injekcija");
            str = str.Replace("Inekcija", "Injekcija");
            str = str.Replace("inekci", "injekci");
            str = str.Replace("Inekci", "Injekci");
            str = str.Replace("inektira", "injektira");
            str = str.Replace("Inektira", "Injektira");

            str = str.Replace("infrakt", "infarkt");
            str = str.Replace("Infrakt", "Infarkt");

            // Each "inp…" misspelling gets its own stem rule rather than one rule for every "inp".
            // Words that contain "inp" outside these stems are not changed.
            str = str.Replace("inperfekt", "imperfekt");
            str = str.Replace("Inperfekt", "Imperfekt");

            str = str.Replace("inperijalist", "imperijalist");
            str = str.Replace("Inperijalist", "Imperijalist");

            str = str.Replace("inpersonal", "impersonal");
            str = str.Replace("Inpersonal", "Impersonal");

            str = str.Replace("inplement", "implement");
            str = str.Replace("Inplement", "Implement");
            str = str.Replace("inplic", "implic");
            str = str.Replace("Inplic", "Implic");
            str = str.Replace("inplik", "implik");
            str = str.Replace("Inplik", "Implik");

            str = str.Replace("inport", "import");
            str = str.Replace("Inport", "Import");

            str = str.Replace("inpregn", "impregn");
            str = str.Replace("Inpregn", "Impregn");

            str = str.Replace("inpresum", "impresum");
            str = str.Replace("Inpresum", "Impresum");

            str = str.Replace("inproviz", "improviz");
            str = str.Replace("Inproviz", "Improviz");

            str = str.Replace("intervij", "intervj");
            str = str.Replace("Intervij", "Intervj");

            // If this Latin output is converted, the "nj" in "inženjer" becomes "њ", giving the
            // same "инжењер" that the Cyrillic block produces.
            str = str.Replace("inžinjer", "inženjer");
            str = str.Replace("Inžinjer", "Inženjer");

            str = str.Replace("iraciojon", "iracion");
            str = str.Replace("Iraciojon", "Iracion");

            str = str.Replace("irident", "iredent");
            str = str.Replace("Irident", "Iredent");

            str = str.Replace("iscjediti", "iscijediti");
            str = str.Replace("Iscjediti", "Iscijediti");

            // Runs after the "cjedi" rule. "iscjedak" has "a" after "cjed", so the earlier rule
            // never lengthens it again.
            str = str.Replace("iscijedak", "iscjedak");
            str = str.Replace("Iscijedak", "Iscjedak");

            // The shorter "iskorjen" runs first and also rewrites "iskorjenj…". The following
            // "iskorjenj" rule therefore finds nothing.
            str = str.Replace("iskorjen", "iskorijen");
            str = str.Replace("Iskorjen", "Iskorijen");

            str = str.Replace("iskorjenj", "iskorijenj");
            str = str.Replace("Iskorjenj", "Iskorijenj");

            str = str.Replace("izkles", "iskles");
            str = str.Replace("Izkles", "Iskles");

            str = str.Replace("iznešen", "iznesen");
            str = str.Replace("Iznešen", "Iznesen");
            str = str.Replace("iznjeti", "iznijeti");
            str = str.Replace("Iznjeti", "Iznijeti");
            str = str.Replace("izvežen", "izvezen");
            str = str.Replace("Izvežen", "Izvezen");
            // For example, "izviještavati" becomes "izvještavati". The next rule looks for
            // "izvjest" with "s", but this output has "š" there, so it is not lengthened back. The
            // same holds for the broad "vjest" rule near the end.
            str = str.Replace("izviještav", "izvještav");
            str = str.Replace("Izviještav", "Izvještav");
            // Turns forms such as "izvjestiti" into "izvijestiti".
            str = str.Replace("izvjest", "izvijest");
            str = str.Replace("Izvjest", "Izvijest");
            str = str.Replace("izvodioc", "izvodilac");
            str = str.Replace("Izvodioc", "Izvodilac");
            str = str.Replace("jednaci", "jednaki");
            str = str.Replace("Jednaci", "Jednaki");
            str = str.Replace("kabal", "kabel");
            str = str.Replace("Kabal", "Kabel");
            str = str.Replace("klješta", "kliješta");
            str = str.Replace("Klješta", "Kliješta");
            str = str.Replace("komfiscir", "konfiscir");
            str = str.Replace("Komfiscir", "Konfiscir");
            str = str.Replace("koncepat", "koncept");
            str = str.Replace("Koncepat", "Koncept");
            str = str.Replace("koncerat", "koncert");
            str = str.Replace("Koncerat", "Koncert");
            str = str.Replace("konfor", "komfor");
            str = str.Replace("Konfor", "Komfor");
            // The longer "konpanj" runs before "konpan", which would have produced the same
            // "kompanj". Either order gives the same text.
            str = str.Replace("konpanj", "kompanj");
            str = str.Replace("Konpanj", "Kompanj");
            str = str.Replace("konpan", "kompan");
            str = str.Replace("Konpan", "Kompan");
            str = str.Replace("konparac", "komparac");
            str = str.Replace("Konparac", "Komparac");
            str = str.Replace("konponent", "komponent");
            str = str.Replace("Konponent", "Komponent");
            str = str.Replace("konpost", "kompost");
            str = str.Replace("Konpost", "Kompost");
            str = str.Replace("kontingenat", "kontingent");
            str = str.Replace("Kontingenat", "Kontingent");
            // Also catches other words built on the stem. "iskorjen…" was already rewritten above
            // and now contains "korijen", which this pattern does not match.
            str = str.Replace("korjen", "korijen");
            str = str.Replace("Korjen", "Korijen");
            str = str.Replace("korupiran", "korumpiran");
            str = str.Replace("Korupiran", "Korumpiran");
            str = str.Replace("krojti", "krojiti");
            str = str.Replace("Krojti", "Krojiti");
            // The two misspellings, with "č" and with "ć", both end as "kršten".
            str = str.Replace("krščen", "kršten");
            str = str.Replace("Krščen", "Kršten");
            str = str.Replace("kršćen", "kršten");
            str = str.Replace("Kršćen", "Kršten");
            str = str.Replace("licenčni", "licencni");
            str = str.Replace("Licenčni", "Licencni");
            // For example, "lijepota" becomes "ljepota". The next rule does not reach it, since
            // "ljepota" has "o" after "ljep" and that rule needs "ljepiti". The two rules move the
            // same stem in opposite directions, each for its own word.
            str = str.Replace("lijepota", "ljepota");
            str = str.Replace("Lijepota", "Ljepota");
            str = str.Replace("ljepiti", "lijepiti");
            str = str.Replace("Ljepiti", "Lijepiti");
            str = str.Replace("lječiti", "liječiti");
            str = str.Replace("Lječiti", "Liječiti");
            // Inserts spaces around a hyphen. The later "višemanje" rule does the same for the
            // reverse word order, and neither rule's output contains the other's pattern.
            str = str.Replace("manjeviše", "manje - više");
            str = str.Replace("Manjeviše", "Manje - više");
            // The "ž" in the output is precomposed, so if the text is then converted, the
            // converter turns "menadžer" into "менаџер", and ispravak leaves that "џ" in place.
            str = str.Replace("menađer", "menadžer");
            str = str.Replace("Menađer", "Menadžer");
            str = str.Replace("minutima", "minutama");
            str = str.Replace("Minutima", "Minutama");
            str = str.Replace("mlječni", "mliječni");
            str = str.Replace("Mlječni", "Mliječni");
            str = str.Replace("nadpis", "natpis");
            str = str.Replace("Nadpis", "Natpis");
            str = str.Replace("nailon", "najlon");
            str = str.Replace("Nailon", "Najlon");
            str = str.Replace("nesumljiv", "nesumnjiv");
            str = str.Replace("Nesumljiv", "Nesumnjiv");
            // "neuspijo" contains "uspijo", so the later "uspijo" rule would give the same
            // "neuspio". The order between them does not change the result.
            str = str.Replace("neuspijo", "neuspio");
            str = str.Replace("Neuspijo", "Neuspio");
            // Only the capitalised form is listed. "Njemačka" is not matched, because "č" follows
            // "Njema" where the pattern needs "c".
            str = str.Replace("Njemac", "Nijemac");
            // Each "novo" compound names its second word. Any other word after "novo" keeps its
            // space.
            str = str.Replace("novo nastal", "novonastal");
            str = str.Replace("Novo nastal", "Novonastal");
            str = str.Replace("novo otvoren", "novootvoren");
            str = str.Replace("Novo otvoren", "Novootvoren");
            str = str.Replace("novo stvoren", "novostvoren");
            str = str.Replace("Novo stvoren", "Novostvoren");
            str = str.Replace("novo komponovan", "novokomponovan");
            str = str.Replace("Novo komponovan", "Novokomponovan");
            str = str.Replace("novo osnovan", "novoosnovan");
            str = str.Replace("Novo osnovan", "Novoosnovan");
            str = str.Replace("novo godišnj", "novogodišnj");
            str = str.Replace("Novo godišnj", "Novogodišnj");
            str = str.Replace("novo izabran", "novoizabran");
            str = str.Replace("Novo izabran", "Novoizabran");
            str = str.Replace("novo zavetn", "novozavetn");
            str = str.Replace("Novo zavetn", "Novozavetn");
            str = str.Replace("novo zelandsk", "novozelandsk");
            str = str.Replace("Novo zelandsk", "Novozelandsk");
            str = str.Replace("novo gradnj", "novogradnj");
            str = str.Replace("Novo gradnj", "Novogradnj");

            // Joins "naj" with the listed comparative stems, so "naj bolji" becomes "najbolji".
            // "naj" before any other word stays separate.
            str = str.Replace("naj bolj", "najbolj");
            str = str.Replace("Naj bolj", "Najbolj");
            str = str.Replace("naj gor", "najgor");
            str = str.Replace("Naj gor", "Najgor");
            str = str.Replace("naj manj", "najmanj");
            str = str.Replace("Naj manj", "Najmanj");
            str = str.Replace("naj već", "najveć");
            str = str.Replace("Naj već", "Najveć");
            str = str.Replace("naj lepš", "najlepš");
            str = str.Replace("Naj lepš", "Najlepš");
            str = str.Replace("naj lakš", "najlakš");
            str = str.Replace("Naj lakš", "Najlakš");
            str = str.Replace("naj ljepš", "najljepš");
            str = str.Replace("Naj ljepš", "Najljepš");

            str = str.Replace("naj ružnij", "najružnij");
            str = str.Replace("Naj ružnij", "Najružnij");
            str = str.Replace("naj iskrenij", "najiskrenij");
            str = str.Replace("Naj iskrenij", "Najiskrenij");
            str = str.Replace("naj viš", "najviš");
            str = str.Replace("Naj viš", "Najviš");
            str = str.Replace("naj niž", "najniž");
            str = str.Replace("Naj niž", "Najniž");
            str = str.Replace("naj krać", "najkrać");
            str = str.Replace("Naj krać", "Najkrać");
            str = str.Replace("naj duž", "najduž");
            str = str.Replace("Naj duž", "Najduž");

            str = str.Replace("naj slabij", "najslabij");
            str = str.Replace("Naj slabij", "Najslabij");

            // Here the join produces a double "j", as in "najjasniji" and "najjužniji".
            str = str.Replace("naj jasnij", "najjasnij");
            str = str.Replace("Naj jasnij", "Najjasnij");
            str = str.Replace("naj jednostavnij", "najjednostavnij");
            str = str.Replace("Naj jednostavnij", "Najjednostavnij");
            str = str.Replace("naj južnij", "najjužnij");
            str = str.Replace("Naj južnij", "Najjužnij");
            str = str.Replace("naj jač", "najjač");
            str = str.Replace("Naj jač", "Najjač");

            str = str.Replace("nuzpojav", "nuspojav");
            str = str.Replace("Nuzpojav", "Nuspojav");

            // "obaviještenj" is shortened to "obavještenj" before the "obavjest" rule. That rule
            // needs "obavjest" followed by "t", which "obavještenj" does not contain, so the
            // result is not lengthened again.
            str = str.Replace("obaviještenj", "obavještenj");
            str = str.Replace("Obaviještenj", "Obavještenj");

            // A repeat of the "nuzpojav" rule above. After the first pass no match remains, so
            // this call changes nothing.
            str = str.Replace("nuzpojav", "nuspojav");
            str = str.Replace("Nuzpojav", "Nuspojav");

            str = str.Replace("obavjest", "obavijest");
            str = str.Replace("Obavjest", "Obavijest");

            str = str.Replace("obesčastiti", "obeščastiti");
            str = str.Replace("Obesčastiti", "Obeščastiti");
            str = str.Replace("obesčasti", "obeščasti");
            str = str.Replace("Obesčasti", "Obeščasti");
            str = str.Replace("obskrb", "opskrb");
            str = str.Replace("Obskrb", "Opskrb");

            // "ocjena" was turned into "ocijena" by the earlier "cjena" rule, and this rule
            // restores "ocjena". The capitalised "Ocjena" takes the same path through the capital
            // rules.
            str = str.Replace("ocijen", "ocjen");
            str = str.Replace("Ocijen", "Ocjen");
            str = str.Replace("ocijenj", "ocjenj");
            str = str.Replace("Ocijenj", "Ocjenj");
            // For example, "odcjepljenje" is first lengthened to "odcijepljenje" by the earlier
            // "cjepljen" rule. This rule then shortens it back to "odcjepljenje".
            str = str.Replace("odcijeplje", "odcjeplje");
            str = str.Replace("Odcijeplje", "Odcjeplje");
            str = str.Replace("odkop", "otkop");
            str = str.Replace("Odkop", "Otkop");
            str = str.Replace("odkriv", "otkriv");
            str = str.Replace("Odkriv", "Otkriv");
            str = str.Replace("odkrić", "otkrić");
            str = str.Replace("Odkrić", "Otkrić");
            // Broad "odk" → "otk" rule placed after the specific "odkop", "odkriv" and "odkrić"
            // rules. It catches every other word containing "odk", anywhere in a word.
            str = str.Replace("odk", "otk");
            str = str.Replace("Odk", "Otk");
            str = str.Replace("odnešen", "odnesen");
            str = str.Replace("Odnešen", "Odnesen");
            str = str.Replace("odpis", "otpis");
            str = str.Replace("Odpis", "Otpis");
            str = str.Replace("odvežen", "odvezen");
            str = str.Replace("Odvežen", "Odvezen");
            // The output "onesvijesti" contains "svijest" and not "svjest", so the later "svjest"
            // rule leaves it as it is.
            str = str.Replace("onesvjesti", "onesvijesti");
            str = str.Replace("Onesvjesti", "Onesvijesti");
            str = str.Replace("orjent", "orijent");
            str = str.Replace("Orjent", "Orijent");

            // The "-nest" forms of the numbers eleven to nineteen are each replaced by their
            // "-naest" spelling.
            str = str.Replace("osamnest", "osamnaest");
            str = str.Replace("Osamnest", "Osamnaest");
            str = str.Replace("jedanest", "jedanaest");
            str = str.Replace("Jedanest", "Jedanaest");
            str = str.Replace("trinest", "trinaest");
            str = str.Replace("Trinest", "Trinaest");
            str = str.Replace("četrnest", "četrnaest");
            str = str.Replace("Četrnest", "Četrnaest");
            str = str.Replace("petnest", "petnaest");
            str = str.Replace("Petnest", "Petnaest");
            str = str.Replace("šesnest", "šesnaest");
            str = str.Replace("Šesnest", "Šesnaest");
            str = str.Replace("sedamnest", "sedamnaest");
            str = str.Replace("Sedamnest", "Sedamnaest");
            str = str.Replace("devetnest", "devetnaest");
            str = str.Replace("Devetnest", "Devetnaest");

            // Each "osvj…" stem is listed separately. The "osvješten" rule also changes "t" to
            // "ć", giving "osviješćen".
            str = str.Replace("osvjesti", "osvijesti");
            str = str.Replace("Osvjesti", "Osvijesti");
            str = str.Replace("osvješće", "osviješće");
            str = str.Replace("Osvješće", "Osviješće");
            // The later "svjetli" rule would also match this stem. Because it has already become
            // "osvijetli" here, that rule finds no "svjetli" left in it.
            str = str.Replace("osvjetli", "osvijetli");
            str = str.Replace("Osvjetli", "Osvijetli");
            str = str.Replace("osvjetlj", "osvijetlj");
            str = str.Replace("Osvjetlj", "Osvijetlj");
            str = str.Replace("osvješten", "osviješćen");
            str = str.Replace("Osvješten", "Osviješćen");

            str = str.Replace("otcjeplje", "odcjeplje");
            str = str.Replace("Otcjeplje", "Odcjeplje");
            str = str.Replace("otsutni", "odsutni");
            str = str.Replace("Otsutni", "Odsutni");
            str = str.Replace("otsutn", "odsutn");
            str = str.Replace("Otsutn", "Odsutn");
            str = str.Replace("otšteta", "odšteta");
            str = str.Replace("Otšteta", "Odšteta");
            str = str.Replace("otšte", "odšte");
            str = str.Replace("Otšte", "Odšte");
            str = str.Replace("do zla boga", "dozlaboga");
            str = str.Replace("Do zla boga", "Dozlaboga");
            str = str.Replace("odhran", "othran");
            str = str.Replace("Odhran", "Othran");
            str = str.Replace("odkaz", "otkaz");
            str = str.Replace("Odkaz", "Otkaz");
            str = str.Replace("odklon", "otklon");
            str = str.Replace("Odklon", "Otklon");
            // These repeat rules already applied earlier in the method. Once the first pass has
            // run, they find no matches.
            str = str.Replace("onesvjesti", "onesvijesti");
            str = str.Replace("Onesvjesti", "Onesvijesti");
            str = str.Replace("orjent", "orijent");
            str = str.Replace("Orjent", "Orijent");
            str = str.Replace("podjeljen", "podijeljen");
            str = str.Replace("Podjeljen", "Podijeljen");
            str = str.Replace("podnešen", "podnesen");
            str = str.Replace("Podnešen", "Podnesen");
            // Like "nadpis" and "odpis" above, a "d" before "p" becomes "t" in these listed stems.
            str = str.Replace("podpali", "potpali");
            str = str.Replace("Podpali", "Potpali");
            str = str.Replace("podpis", "potpis");
            str = str.Replace("Podpis", "Potpis");
            str = str.Replace("pogrješ", "pogriješ");
            str = str.Replace("Pogrješ", "Pogriješ");
            str = str.Replace("poslijedic", "posljedic");
            str = str.Replace("Poslijedic", "Posljedic");
            str = str.Replace("posljepodne", "poslijepodne");
            str = str.Replace("Posljepodne", "Poslijepodne");
            // This is the opposite change to "podpis": "t" before "c" becomes "d", so "potcrtati"
            // becomes "podcrtati".
            str = str.Replace("potcrta", "podcrta");
            str = str.Replace("Potcrta", "Podcrta");
            str = str.Replace("potrešen", "potresen");
            str = str.Replace("Potrešen", "Potresen");
            str = str.Replace("pošiljaoc", "pošiljalac");
            str = str.Replace("Pošiljaoc", "Pošiljalac");
            str = str.Replace("precjeni", "precijeni");
            str = str.Replace("Precjeni", "Precijeni");
            // "predat", "predata" and "predato" become "predan…"; the verb's forms, such as
            // "predati", stay as they are.
            str = Regex.Replace(str, @"predat(?=[ao]?\b)", "predan");
            str = Regex.Replace(str, @"Predat(?=[ao]?\b)", "Predan");
            str = str.Replace("predplat", "pretplat");
            str = str.Replace("Predplat", "Pretplat");
            str = str.Replace("predplaćen", "pretplaćen");
            str = str.Replace("Predplaćen", "Pretplaćen");
            str = str.Replace("predpostav", "pretpostav");
            str = str.Replace("Predpostav", "Pretpostav");
            str = str.Replace("predskaza", "pretkaza");
            str = str.Replace("Predskaza", "Pretkaza");
            str = str.Replace("prenešen", "prenesen");
            str = str.Replace("Prenešen", "Prenesen");
            // This reverses the "pred" to "pret" rules above. Here "t" becomes "d" before "s", so
            // "pretstava" becomes "predstava".
            str = str.Replace("pretstav", "predstav");
            str = str.Replace("Pretstav", "Predstav");
            str = str.Replace("pretstraža", "predstraža");
            str = str.Replace("Pretstraža", "Predstraža");
            // "preza" matches only at the end of a word, so "prezaju", "prezati" and "prezauzet"
            // are not made "preže…".
            str = str.Replace("prezaju", "prežu");
            str = str.Replace("Prezaju", "Prežu");
            // \b needs a non-letter or the end of the text right after "a". So "preza," and
            // "preza" at the end of the text both match, while any longer word starting with
            // "preza" does not.
            str = Regex.Replace(str, @"preza\b", "preže");
            str = Regex.Replace(str, @"Preza\b", "Preže");

            // For example, "primijenjiva" becomes "primjenjiva". The next rule needs "primjeni",
            // but here "j" follows "primjen", so the word is not lengthened back.
            str = str.Replace("primijenjiva", "primjenjiva");
            str = str.Replace("Primijenjiva", "Primjenjiva");
            str = str.Replace("primjeni", "primijeni");
            str = str.Replace("Primjeni", "Primijeni");
            str = str.Replace("primjenjen", "primijenjen");
            str = str.Replace("Primjenjen", "Primijenjen");
            str = str.Replace("pripovijedk", "pripovijetk");
            str = str.Replace("Pripovijedk", "Pripovijetk");
            str = str.Replace("pripovjetk", "pripovijetk");
            str = str.Replace("Pripovjetk", "Pripovijetk");
            str = str.Replace("prjetnj", "prijetnj");
            str = str.Replace("Prjetnj", "Prijetnj");
            str = str.Replace("procenat", "procent");
            str = str.Replace("Procenat", "Procent");
            // "procjena" was lengthened to "procijena" by the "cjena" rule, and this rule gives
            // "procjena" again.
            str = str.Replace("procijen", "procjen");
            str = str.Replace("Procijen", "Procjen");
            str = str.Replace("procijenj", "procjenj");
            str = str.Replace("Procijenj", "Procjenj");
            str = str.Replace("punioc", "punilac");
            str = str.Replace("Punioc", "Punilac");
            str = str.Replace("racijonaln", "racionaln");
            str = str.Replace("Racijonaln", "Racionaln");
            str = str.Replace("radijo", "radio");
            str = str.Replace("Radijo", "Radio");
            str = str.Replace("ranodnevnica", "ravnodnevnica");
            str = str.Replace("Ranodnevnica", "Ravnodnevnica");
            str = str.Replace("raspodije", "raspodje");
            str = str.Replace("Raspodije", "Raspodje");
            str = str.Replace("razdjel", "razdijel");
            str = str.Replace("Razdjel", "Razdijel");
            str = str.Replace("razriješ", "razrješ");
            str = str.Replace("Razriješ", "Razrješ");
            // For example, "rijeki" becomes "rijeci" here, and "rjeci" two rules later also ends
            // as "rijeci". The "riješi" rule between them produces nothing that contains "rjeci",
            // so the three rules do not affect each other.
            str = str.Replace("rijeki", "rijeci");
            str = str.Replace("Rijeki", "Rijeci");
            str = str.Replace("riješi", "rješi");
            str = str.Replace("Riješi", "Rješi");
            str = str.Replace("rjeci", "rijeci");
            str = str.Replace("Rjeci", "Rijeci");
            str = str.Replace("rjeka", "rijeka");
            str = str.Replace("Rjeka", "Rijeka");
            str = str.Replace("sedimenat", "sediment");
            str = str.Replace("Sedimenat", "Sediment");
            str = str.Replace("skanirati", "skenirati");
            str = str.Replace("Skanirati", "Skenirati");
            str = str.Replace("sljep", "slijep");
            str = str.Replace("Sljep", "Slijep");
            str = str.Replace("smješa", "smjesa");
            str = str.Replace("Smješa", "Smjesa");
            str = str.Replace("snabdjeva", "snabdijeva");
            str = str.Replace("Snabdjeva", "Snabdijeva");
            str = str.Replace("spriječ", "sprječ");
            str = str.Replace("Spriječ", "Sprječ");
            str = str.Replace("srjed", "srijed");
            str = str.Replace("Srjed", "Srijed");
            str = str.Replace("sto postotn", "stopostotn");
            str = str.Replace("Sto postotn", "Stopostotn");

            str = str.Replace("strjelja", "strijelja");
            str = str.Replace("Strjelja", "Strijelja");

            // In these listed stems, a "b" before "k" or "s" becomes "p". Other words with "bk" or
            // "bs" are left as they are.
            str = str.Replace("subkultur", "supkultur");
            str = str.Replace("Subkultur", "Supkultur");
            str = str.Replace("substanc", "supstanc");
            str = str.Replace("Substanc", "Supstanc");
            str = str.Replace("subsumira", "supsumira");
            str = str.Replace("Subsumira", "Supsumira");
            str = str.Replace("sudkinj", "sutkinj");
            str = str.Replace("Sudkinj", "Sutkinj");
            // "sumlj" → "sumnj" covers all forms of the root, including "nesumljiv" already fixed
            // above.
            str = str.Replace("sumlj", "sumnj");
            str = str.Replace("Sumlj", "Sumnj");
            str = str.Replace("suprostavi", "suprotstavi");
            str = str.Replace("Suprostavi", "Suprotstavi");
            str = str.Replace("sutsk", "sudsk");
            str = str.Replace("Sutsk", "Sudsk");

            str = str.Replace("tijestenin", "tjestenin");
            str = str.Replace("Tijestenin", "Tjestenin");
            str = str.Replace("tjesan", "tijesan");
            str = str.Replace("Tjesan", "Tijesan");
            // Runs before the broad "vjest" rule near the end, which would also match these words.
            // Both give "svijest", so the order does not change the result.
            str = str.Replace("svjest", "svijest");
            str = str.Replace("Svjest", "Svijest");
            str = str.Replace("svjetli", "svijetli");
            str = str.Replace("Svjetli", "Svijetli");
            str = str.Replace("talenat", "talent");
            str = str.Replace("Talenat", "Talent");
            str = str.Replace("uklješti", "ukliješti");
            str = str.Replace("Uklješti", "Ukliješti");
            str = str.Replace("unaprjedi", "unaprijedi");
            str = str.Replace("Unaprjedi", "Unaprijedi");
            str = str.Replace("unešen", "unesen");
            str = str.Replace("Unešen", "Unesen");
            str = str.Replace("unjet", "unijet");
            str = str.Replace("Unjet", "Unijet");

            // For example, "upotrijebljava" becomes "upotrebljava", which contains no "upotrjebi",
            // so the next rule does not touch it. That rule only lengthens forms such as
            // "upotrjebiti".
            str = str.Replace("upotrijebljava", "upotrebljava");
            str = str.Replace("Upotrijebljava", "Upotrebljava");
            str = str.Replace("upotrjebi", "upotrijebi");
            str = str.Replace("Upotrjebi", "Upotrijebi");
            str = str.Replace("upotrijebljava", "upotrebljava");
            str = str.Replace("Upotrijebljava", "Upotrebljava");

            str = str.Replace("uspijeti", "uspjeti");
            str = str.Replace("Uspijeti", "Uspjeti");
            // Also matches inside "neuspijo". That word was already fixed above with the same
            // result.
            str = str.Replace("uspijo", "uspio");
            str = str.Replace("Uspijo", "Uspio");
            str = str.Replace("uvežen", "uvezen");
            str = str.Replace("Uvežen", "Uvezen");
            str = str.Replace("uvrjedi", "uvrijedi");
            str = str.Replace("Uvrjedi", "Uvrijedi");
            str = str.Replace("variabl", "varijabl");
            str = str.Replace("Variabl", "Varijabl");
            // This replaces the whole form with a different word form, not just its spelling.
            str = str.Replace("videći", "vidjevši");
            str = str.Replace("Videći", "Vidjevši");
            // Also matches inside "zaviditi", which already becomes "zavidjeti" here, before its
            // own rule runs. Both rules give the same spelling.
            str = str.Replace("viditi", "vidjeti");
            str = str.Replace("Viditi", "Vidjeti");
            // For example, "vijesnik" becomes "vjesnik". The later "vjest" rule needs "t" after
            // "vjes", but "vjesnik" has "n", so it is not lengthened back.
            str = str.Replace("vijesnik", "vjesnik");
            str = str.Replace("Vijesnik", "Vjesnik");

            str = str.Replace("višemanje", "više - manje");
            str = str.Replace("Višemanje", "Više - manje");
            // A broad rule that rewrites any word containing "vjest". The "izvjest", "obavjest",
            // "svjest" and "onesvjesti" forms were already rewritten above and no longer contain
            // this pattern.
            str = str.Replace("vjest", "vijest");
            str = str.Replace("Vjest", "Vijest");
            str = str.Replace("zamašten", "zamašćen");
            str = str.Replace("Zamašten", "Zamašćen");
            str = str.Replace("zanešen", "zanesen");
            str = str.Replace("Zanešen", "Zanesen");
            str = str.Replace("zapošljen", "zaposlen");
            str = str.Replace("Zapošljen", "Zaposlen");
            str = str.Replace("zaviditi", "zavidjeti");
            str = str.Replace("Zaviditi", "Zavidjeti");
            str = str.Replace("zbroiti", "zbrojiti");
            str = str.Replace("Zbroiti", "Zbrojiti");
            str = str.Replace("zloupotrjebi", "zloupotrijebi");
            str = str.Replace("Zloupotrjebi", "Zloupotrijebi");
            str = str.Replace("zvjezd", "zvijezd");
            str = str.Replace("Zvjezd", "Zvijezd");
            str = str.Replace("četristo", "četiristo");
            str = str.Replace("Četristo", "Četiristo");
            str = str.Replace("šeststo", "šesto");
            str = str.Replace("Šeststo", "Šesto");
            str = str.Replace("ždrjel", "ždrijel");
            str = str.Replace("Ždrjel", "Ždrijel");
            str = str.Replace("žljezda", "žlijezda");
            str = str.Replace("Žljezda", "Žlijezda");
            str = str.Replace("županisk", "županijsk");
            str = str.Replace("Županisk", "Županijsk");
            str = str.Replace("naj jednostavnij", "najjednostavnij");
            str = str.Replace("Naj jednostavnij", "Najjednostavnij");

            // "nezna" becomes "ne zna" in the verb's forms, including "neznam", but not in words
            // such as "neznatan". So "neznam" is already "ne znam" when the next rule runs.
            str = Regex.Replace(str, @"nezna(?=(m|š|mo|te|ju|jući)?\b)", "ne zna");
            // The lookahead checks the ending without consuming it, so only "Nezna" itself is
            // replaced. "Neznaju" becomes "Ne znaju", and the ending stays where it was.
            str = Regex.Replace(str, @"Nezna(?=(m|š|mo|te|ju|jući)?\b)", "Ne zna");
            str = str.Replace("neznam", "ne znam");
            str = str.Replace("Neznam", "Ne znam");
            // Both the "vjeruj" and "veruj" spellings are listed, so either form of the verb is
            // split.
            str = str.Replace("nevjeruj", "ne vjeruj");
            str = str.Replace("Nevjeruj", "Ne vjeruj");
            str = str.Replace("neveruj", "ne veruj");
            str = str.Replace("Neveruj", "Ne veruj");
            str = str.Replace("nedolazim", "ne dolazim");
            str = str.Replace("Nedolazim", "Ne dolazim");
            str = str.Replace("nepitaj", "ne pitaj");
            str = str.Replace("Nepitaj", "Ne pitaj");
            // "neradi" also matches inside longer words that contain these letters.
            str = str.Replace("neradi", "ne radi");
            str = str.Replace("Neradi", "Ne radi");
            str = str.Replace("nerade", "ne rade");
            str = str.Replace("Nerade", "Ne rade");
            str = str.Replace("nemože", "ne može");
            str = str.Replace("Nemože", "Ne može");
            str = str.Replace("nemogu", "ne mogu");
            str = str.Replace("Nemogu", "Ne mogu");
            str = str.Replace("hoćešli", "hoćeš li");
            str = str.Replace("Hoćešli", "Hoćeš li");

            str = str.Replace("buranij", "boranij");
            str = str.Replace("Buranij", "Boranij");

            str = str.Replace("kajiš", "kaiš");
            str = str.Replace("Kajiš", "Kaiš");
            str = str.Replace("helihopter", "helikopter");
            str = str.Replace("Helihopter", "Helikopter");
            // Requires a leading space, so an abbreviation at the very start of the text is not
            // matched. The period is replaced by a space. " dr. Ana" becomes " dr  Ana", with two
            // spaces before the name.
            str = str.Replace(" dr.", " dr ");
            str = str.Replace(" Dr.", " Dr ");
            // Unlike the "dr" rule, this one needs a space on both sides. So "mr." right before
            // punctuation or at the end of the text is left unchanged.
            str = str.Replace(" mr. ", " mr ");
            str = str.Replace(" Mr. ", " Mr ");
            // "fala" matches inside any word containing those four letters, not just the
            // standalone word.
            str = str.Replace("fala", "hvala");
            str = str.Replace("Fala", "Hvala");

            str = str.Replace("učijo", "učio");
            str = str.Replace("Učijo", "Učio");

            str = str.Replace("dječiji", "dječji");
            str = str.Replace("Dječiji", "Dječji");
            str = str.Replace("božiji", "božji");
            str = str.Replace("Božiji", "Božji");

            str = str.Replace("intiligentn", "inteligentn");
            str = str.Replace("Intiligentn", "Inteligentn");
            str = str.Replace("intiligencij", "inteligencij");
            str = str.Replace("Intiligencij", "Inteligencij");

            // Only the capitalised place-name form is listed.
            str = str.Replace("Bjeljina", "Bijeljina");

            str = str.Replace("brilijant", "briljant");
            str = str.Replace("Brilijant", "Briljant");

            str = str.Replace("bruklinški", "bruklinski");
            str = str.Replace("Bruklinški", "Bruklinski");

            str = str.Replace("dezert", "desert");
            str = str.Replace("Dezert", "Desert");

            str = str.Replace("delikvent", "delinkvent");
            str = str.Replace("Delikvent", "Delinkvent");

            str = str.Replace("dijabetis", "dijabetes");
            str = str.Replace("Dijabetis", "Dijabetes");

            str = str.Replace("dobrodošli", "dobro došli");
            str = str.Replace("Dobrodošli", "Dobro došli");

            // The output "džakuzi" uses a precomposed "ž". After conversion it becomes "џакузи",
            // the same form the Cyrillic rule produces.
            str = str.Replace("đakuzi", "džakuzi");
            str = str.Replace("Đakuzi", "Džakuzi");

            str = str.Replace("heliodrom", "helidrom");
            str = str.Replace("Heliodrom", "Helidrom");

            str = str.Replace("indentifikova", "identifikova");
            str = str.Replace("Indentifikova", "Identifikova");

            str = str.Replace("kaladont", "kalodont");
            str = str.Replace("Kaladont", "Kalodont");

            str = str.Replace("kontraverz", "kontroverz");
            str = str.Replace("Kontraverz", "Kontroverz");

            str = str.Replace("magacioner", "magaciner");
            str = str.Replace("Magacioner", "Magaciner");

            str = str.Replace("odelenj", "odeljenj");
            str = str.Replace("Odelenj", "Odeljenj");

            str = str.Replace("plakajući", "plačući");
            str = str.Replace("Plakajući", "Plačući");

            // The earlier "redhodn" rule has already fixed "predhodn…" forms. This rule changes
            // the remaining ones, such as "predhoditi", which becomes "prethoditi".
            str = str.Replace("predhod", "prethod");
            str = str.Replace("Predhod", "Prethod");

            str = str.Replace("protestvova", "protestova");
            str = str.Replace("Protestvova", "Protestova");

            str = str.Replace("rajferšlus", "rajsferšlus");
            str = str.Replace("Rajferšlus", "Rajsferšlus");

            str = str.Replace("razočarenje", "razočaranje");
            str = str.Replace("Razočarenje", "Razočaranje");

            str = str.Replace("seksipil", "seksepil");
            str = str.Replace("Seksipil", "Seksepil");

            // Runs after the earlier "bjes" → "bijes" rule and takes the "bijesn…" words back to
            // "bjesn…". Moving this rule above the "bjes" rule would make "bjesn…" end up as
            // "bijesn…".
            str = str.Replace("bijesn", "bjesn");
            str = str.Replace("Bijesn", "Bjesn");

            // Joins two-word phrases into one word. "na jednom" also matches when "na" is the end
            // of a longer word, such as "ona jednom".
            str = str.Replace("malo prije","maloprije");
            str = str.Replace("Malo prije", "Maloprije");
            str = str.Replace("gdje kad", "gdjekad");
            str = str.Replace("Gdje kad", "Gdjekad");
            str = str.Replace("na jednom", "najednom");
            str = str.Replace("Na jednom", "Najednom");
            str = str.Replace("na pamet", "napamet");
            str = str.Replace("Na pamet", "Napamet");
            str = str.Replace("od prilike", "otprilike");
            str = str.Replace("Od prilike", "Otprilike");
            str = str.Replace("po vrh", "povrh");
            str = str.Replace("Po vrh", "Povrh");
            str = str.Replace("na mjesto", "namjesto");
            str = str.Replace("Na mjesto", "Namjesto");
            // "u kraj" and "u oči" also match after any word ending in "u", so the join can occur
            // across a word boundary.
            str = str.Replace("u kraj", "ukraj");
            str = str.Replace("U kraj", "Ukraj");
            str = str.Replace("u oči", "uoči");
            str = str.Replace("U oči", "Uoči");
            // These are "malo pre" and "gde kad", written with "e" where the forms above have
            // "ije" or "je". Both spellings are joined.
            str = str.Replace("malo pre", "malopre");
            str = str.Replace("Malo pre", "Malopre");
            str = str.Replace("gde kad", "gdekad");
            str = str.Replace("Gde kad", "Gdekad");
            str = str.Replace("na mesto", "namesto");
            str = str.Replace("Na mesto", "Namesto");
            // Joins "ne" with the following word for the listed stems only. Other words after "ne"
            // stay separate.
            str = str.Replace("ne čovek", "nečovek");
            str = str.Replace("Ne čovek", "Nečovek");
            str = str.Replace("ne znanj", "neznanj");
            str = str.Replace("Ne znanj", "Neznanj");
            str = str.Replace("ne čovjek", "nečovjek");
            str = str.Replace("Ne čovjek", "Nečovjek");
            str = str.Replace("ne zahvaln", "nezahvaln");
            str = str.Replace("Ne zahvaln", "Nezahvaln");
            str = str.Replace("ne briga", "nebriga");
            str = str.Replace("Ne briga", "Nebriga");
            str = str.Replace("ne poznat", "nepoznat");
            str = str.Replace("Ne poznat", "Nepoznat");
            str = str.Replace("ne prirod", "neprirod");
            str = str.Replace("Ne prirod", "Neprirod");
            str = str.Replace("ne zreo", "nezreo");
            str = str.Replace("Ne zreo", "Nezreo");
            str = str.Replace("ne pismen", "nepismen");
            str = str.Replace("Ne pismen", "Nepismen");
            str = str.Replace("ne vidljiv", "nevidljiv");
            str = str.Replace("Ne vidljiv", "Nevidljiv");
            str = str.Replace("ne velik", "nevelik");
            str = str.Replace("Ne velik", "Nevelik");



            // Cyrillic block. It mirrors the Latin rules above with the same patterns written in
            // Cyrillic, in nearly the same order, so the same ordering points apply. Latin rules
            // cannot match Cyrillic text and the reverse is also true, so the two blocks never
            // rewrite each other's output.
            str = str.Replace("ја би ", "ја бих ");
            str = str.Replace("Ја би ", "Ја бих ");

            // The capitalised rule comes before the lowercase one here, the reverse of the Latin
            // block. The two patterns cannot overlap, so the order makes no difference.
            str = str.Replace("Би сте", "Бисте");
            str = str.Replace("би сте", "бисте");
            str = str.Replace("Недај", "Не дај");
            str = str.Replace("хтјео", "хтио");
            str = str.Replace("Хтјео", "Хтио");
            str = str.Replace("недај", "не дај");
            str = str.Replace("Хочу", "Хоћу");
            str = str.Replace("хочу", "хоћу");
            str = str.Replace("Хоче", "Хоће");
            str = str.Replace("хоче", "хоће");
            str = str.Replace("одкад", "откад");
            str = str.Replace("Одкад", "Откад");
            str = str.Replace("одкако", "откако");
            str = str.Replace("Одкако", "Откако");
            str = str.Replace("смјео", "смио");
            str = str.Replace("Смјео", "Смио");
            str = str.Replace("желила", "жељела");
            str = str.Replace("Желила", "Жељела");
            str = str.Replace("желиле", "жељеле");
            str = str.Replace("Желиле", "Жељеле");
            str = str.Replace("желило", "жељело");
            str = str.Replace("Желило", "Жељело");
            str = str.Replace("желили", "жељели");
            str = str.Replace("Желили", "Жељели");
            // As with the Latin rules, these match anywhere in the text, including across word
            // boundaries that end in the listed letters.
            str = str.Replace("би смо", "бисмо");
            str = str.Replace("Би смо", "Бисмо");
            str = str.Replace("желити", "жељети");
            str = str.Replace("Желити", "Жељети");
            str = str.Replace("дали је", "да ли је");
            str = str.Replace("Дали је", "Да ли је");
            str = str.Replace("дали си", "да ли си");
            str = str.Replace("Дали си", "Да ли си");
            str = str.Replace("Јели све", "Је ли све");
            str = str.Replace("Јели он", "Је ли он");
            str = str.Replace("Јели ти", "Је ли ти");
            str = str.Replace("Јели то", "Је ли то");
            str = str.Replace("Јели та", "Је ли та");
            str = str.Replace("Јели ту", "Је ли ту");
            str = str.Replace("Јели оно", "Је ли оно");
            str = str.Replace("Јели она", "Је ли она");
            str = str.Replace("Јели онај", "Је ли онај");
            str = str.Replace("Јели они", "Је ли они");
            str = str.Replace("Јели онима", "Је ли онима");
            str = str.Replace("Јели сви", "Је ли сви");

            str = str.Replace("Небрини", "Не брини");
            str = str.Replace("небрини", "не брини");
            str = str.Replace("Небрине", "Не брине");
            str = str.Replace("небрине", "не брине");
            str = str.Replace("Небрину", "Не брину");
            str = str.Replace("небрину", "не брину");
            str = str.Replace("не ћу", "нећу");
            str = str.Replace("Не ћу", "Нећу");
            str = str.Replace("недам", "не дам");
            str = str.Replace("Недам", "Не дам");
            str = str.Replace("Немогу", "Не могу");
            str = str.Replace("немогу", "не могу");
            str = str.Replace("Немораш", "Не мораш");
            str = str.Replace("немораш", "не мораш");
            str = str.Replace("од како", "откако");
            str = str.Replace("Од како", "Откако");

            // The same interplay as in the Latin block: "најсмјешниј" has "и" after "мјешн", so
            // the later "мјешно" rule does not lengthen it.
            str = str.Replace("најсмијешниј", "најсмјешниј");
            str = str.Replace("Најсмијешниј", "Најсмјешниј");
            str = str.Replace("најцијењен", "најцјењен");
            str = str.Replace("Најцијењен", "Најцјењен");
            str = str.Replace("побједи", "побиједи");
            str = str.Replace("Побједи", "Побиједи");
            str = str.Replace("побиједа", "побједа");
            str = str.Replace("Побиједа", "Побједа");
            str = str.Replace("предпостав", "претпостав");
            str = str.Replace("Предпостав", "Претпостав");
            str = str.Replace("примјети", "примијети");
            str = str.Replace("Примјети", "Примијети");
            str = str.Replace("промјени", "промијени");
            str = str.Replace("Промјени", "Промијени");
            str = str.Replace("расцјепљен", "расцијепљен");
            str = str.Replace("Расцјепљен", "Расцијепљен");
            // Like the Latin rule, the pattern starts at "р", so "предходни" and "Предходни" are
            // both fixed without a separate capital rule.
            str = str.Replace("редходн", "ретходн");
            str = str.Replace("римјењен", "римијењен");
            str = str.Replace("мјешно", "мијешно");
            str = str.Replace("замјени", "замијени");
            str = str.Replace("Замјени", "Замијени");
            // This pattern is one letter shorter than the Latin "zamjenj" because Latin "nj" is
            // the single letter "њ" in Cyrillic. Every pattern with lj, nj or dž is shorter in the
            // Cyrillic block for the same reason.
            str = str.Replace("замјењ", "замијењ");
            str = str.Replace("Замјењ", "Замијењ");
            str = str.Replace("замјен", "замијен");
            str = str.Replace("Замјен", "Замијен");
            // Same as the Latin trace: "на мијесто" becomes "на мјесто" here and "намјесто"
            // through the joining rules near the end.
            str = str.Replace("мијесто", "мјесто");
            str = str.Replace("Мијесто", "Мјесто");

            str = str.Replace("спијех", "спјех");
            str = str.Replace("спијеш", "спјеш");
            str = str.Replace("Човијек", "Човјек");
            str = str.Replace("човијек", "човјек");

            str = str.Replace("захтјевати", "захтијевати");
            str = str.Replace("Захтјевати", "Захтијевати");

            str = str.Replace("захтјевом", "захтијевом");
            str = str.Replace("Захтјевом", "Захтијевом");

            str = str.Replace("захтјеваам", "захтијеваам");
            str = str.Replace("Захтјеваам", "Захтијеваам");

            str = str.Replace("захтјевајући", "захтијевајући");
            str = str.Replace("Захтјевајући", "Захтијевајући");

            str = str.Replace("захтјеваш", "захтијеваш");
            str = str.Replace("Захтјеваш", "Захтијеваш");

            str = str.Replace("захтјевали", "захтијевали");
            str = str.Replace("Захтјевали", "Захтијевали");

            str = str.Replace("захтјевала", "захтијевала");
            str = str.Replace("Захтјевала", "Захтијевала");

            str = str.Replace("захтјевало", "захтијевало");
            str = str.Replace("Захтјевало", "Захтијевало");

            str = str.Replace("захтјевавши", "захтијевавши");
            str = str.Replace("Захтјевавши", "Захтијевавши");

            str = str.Replace("захтјевајући", "захтијевајући");
            str = str.Replace("Захтјевају", "Захтијевају");


            str = str.Replace("абсорбција", "апсорпција");
            str = str.Replace("Абсорбција", "Апсорпција");
            str = str.Replace("абсорбиран", "апсорбиран");
            str = str.Replace("Абсорбиран", "Апсорбиран");
            // The general "абсорб" rule follows the "абсорбција" rule, as in the Latin block.
            str = str.Replace("абсорб", "апсорб");
            str = str.Replace("Абсорб", "Апсорб");
            str = str.Replace("абсорбирати", "апсорбирати");
            str = str.Replace("Абсорбирати", "Апсорбирати");
            str = str.Replace("ансамбел", "ансамбл");
            str = str.Replace("Ансамбел", "Ансамбл");
            str = str.Replace("артикал", "артикл");
            str = str.Replace("Артикал", "Артикл");
            // As in Latin, "астма" does not contain "асма", so correct text is left unchanged.
            str = str.Replace("асма", "астма");
            str = str.Replace("Асма", "Астма");
            str = str.Replace("асматичар", "астматичар");
            str = str.Replace("Асматичар", "Астматичар");
            str = str.Replace("аудициа", "аудиција");
            str = str.Replace("Аудициа", "Аудиција");
            str = str.Replace("аудиенција", "аудијенција");
            str = str.Replace("Аудиенција", "Аудијенција");
            str = str.Replace("аудиовизуелни", "аудиовизуални");
            str = str.Replace("Аудиовизуелни", "Аудиовизуални");
            str = str.Replace("авијоном", "авионом");
            str = str.Replace("Авијоном", "Авионом");
            str = str.Replace("авијон", "авион");
            str = str.Replace("Авијон", "Авион");
            str = str.Replace("авијонски", "авионски");
            str = str.Replace("Авијонски", "Авионски");
            str = str.Replace("авијотранспорт", "авиотранспорт");
            str = str.Replace("Авијотранспорт", "Авиотранспорт");
            str = str.Replace("басен", "базен");
            str = str.Replace("Басен", "Базен");
            str = str.Replace("безшавна", "бешавна");
            str = str.Replace("Безшавна", "Бешавна");
            str = str.Replace("безшавне", "бешавне");
            str = str.Replace("Безшавне", "Бешавне");
            str = str.Replace("безшавни", "бешавни");
            str = str.Replace("Безшавни", "Бешавни");
            str = str.Replace("безшавно", "бешавно");
            str = str.Replace("Безшавно", "Бешавно");
            str = str.Replace("бесшавна", "бешавна");
            str = str.Replace("Бесшавна", "Бешавна");
            str = str.Replace("бесшавне", "бешавне");
            str = str.Replace("Бесшавне", "Бешавне");
            str = str.Replace("бесшавни", "бешавни");
            str = str.Replace("Бесшавни", "Бешавни");
            str = str.Replace("бесшавно", "бешавно");
            str = str.Replace("Бесшавно", "Бешавно");
            str = str.Replace("безкам", "бескам");
            str = str.Replace("Безкам", "Бескам");
            str = str.Replace("безконачн", "бесконачн");
            str = str.Replace("Безконачн", "Бесконачн");
            str = str.Replace("безкрај", "бескрај");
            str = str.Replace("Безкрај", "Бескрај");
            str = str.Replace("безпра", "беспра");
            str = str.Replace("Безпра", "Беспра");
            str = str.Replace("безпред", "беспред");
            str = str.Replace("Безпред", "Беспред");
            // As in Latin, "безживотан" needs its own rule because an "а" stands between "т" and
            // "н".
            str = str.Replace("безживотан", "беживотан");
            str = str.Replace("Безживотан", "Беживотан");
            str = str.Replace("безживотн", "беживотн");
            str = str.Replace("Безживотн", "Беживотн");
            str = str.Replace("библиа", "библија");
            str = str.Replace("Библиа", "Библија");
            str = str.Replace("библијограф", "библиограф");
            str = str.Replace("Библијограф", "Библиограф");
            str = str.Replace("библијотека", "библиотека");
            str = str.Replace("Библијотека", "Библиотека");
            str = str.Replace("библиски", "библијски");
            str = str.Replace("Библиски", "Библијски");
            str = str.Replace("бицикал", "бицикл");
            str = str.Replace("Бицикал", "Бицикл");
            str = str.Replace("бијолог", "биолог");
            str = str.Replace("Бијолог", "Биолог");
            str = str.Replace("биланса", "биланца");
            str = str.Replace("Биланса", "Биланца");
            // Paired with "бијесн" → "бјесн" near the end of the method. Together they leave
            // "бјесн…" words with "је" and other "бјес…" words with "ије".
            str = str.Replace("бјес", "бијес");
            str = str.Replace("Бјес", "Бијес");
            str = str.Replace("бљед", "блијед");
            str = str.Replace("Бљед", "Блијед");
            str = str.Replace("боард", "борд");
            str = str.Replace("Боард", "Борд");
            str = str.Replace("брцк", "брдск");
            str = str.Replace("Брцк", "Брдск");
            str = str.Replace("бридк", "бритк");
            str = str.Replace("Бридк", "Бритк");
            str = str.Replace("броцк", "бродск");
            str = str.Replace("Броцк", "Бродск");
            str = str.Replace("бротск", "бродск");
            str = str.Replace("Бротск", "Бродск");
            str = str.Replace("бртск", "брдск");
            str = str.Replace("Бртск", "Брдск");
            str = str.Replace("цијепаниц", "цјепаниц");
            str = str.Replace("Цијепаниц", "Цјепаниц");
            str = str.Replace("цијелива", "цјелива");
            str = str.Replace("Цијелива", "Цјелива");
            str = str.Replace("цједи", "циједи");
            str = str.Replace("Цједи", "Циједи");

            // As in the Latin block, "процјена" and "оцјена" become "процијена" and "оцијена"
            // here. The later "процијен" and "оцијен" rules restore them.
            str = str.Replace("цјена", "цијена");
            str = str.Replace("Цјена", "Цијена");
            str = str.Replace("цјепати", "цијепати");
            str = str.Replace("Цјепати", "Цијепати");
            str = str.Replace("цјепао", "цијепао");
            str = str.Replace("Цјепао", "Цијепао");
            str = str.Replace("цјепала", "цијепала");
            str = str.Replace("Цјепала", "Цијепала");
            str = str.Replace("цјепали", "цијепали");
            str = str.Replace("Цјепали", "Цијепали");
            str = str.Replace("цјепало", "цијепало");
            str = str.Replace("Цјепало", "Цијепало");
            str = str.Replace("цјепам", "цијепам");
            str = str.Replace("Цјепам", "Цијепам");
            str = str.Replace("цјепљен", "цијепљен");
            str = str.Replace("Цјепљен", "Цијепљен");
            str = str.Replace("цјепљење", "цијепљење");
            str = str.Replace("Цјепљење", "Цијепљење");
            str = str.Replace("цјепљењ", "цијепљењ");
            str = str.Replace("Цјепљењ", "Цијепљењ");
            str = str.Replace("даваоц", "давалац");
            str = str.Replace("Даваоц", "Давалац");
            str = str.Replace("диализа", "дијализа");
            str = str.Replace("Диализа", "Дијализа");
            str = str.Replace("диапазон", "дијапазон");
            str = str.Replace("Диапазон", "Дијапазон");
            str = str.Replace("диапозитив", "дијапозитив");
            str = str.Replace("Диапозитив", "Дијапозитив");
            str = str.Replace("дијељивост", "дјељивост");
            str = str.Replace("Дијељивост", "Дјељивост");
            str = str.Replace("дијетињаст", "дјетињаст");
            str = str.Replace("Дијетињаст", "Дјетињаст");
            str = str.Replace("донешен", "донесен");
            str = str.Replace("Донешен", "Донесен");
            str = str.Replace("доспијети", "доспјети");
            str = str.Replace("Доспијети", "Доспјети");
            str = str.Replace("држте", "држите");
            str = str.Replace("Држте", "Држите");
            str = str.Replace("дванест", "дванаест");
            str = str.Replace("Дванест", "Дванаест");
            str = str.Replace("функциа", "функција");
            str = str.Replace("Функциа", "Функција");
            str = str.Replace("функцијонисати", "функционисати");
            str = str.Replace("Функцијонисати", "Функционисати");
            str = str.Replace("функциски", "функцијски");
            str = str.Replace("Функциски", "Функцијски");
            str = str.Replace("функциом", "функцијом");
            str = str.Replace("Функциом", "Функцијом");
            str = str.Replace("функцијони", "функциони");
            str = str.Replace("Функцијони", "Функциони");
            str = str.Replace("функцие", "функције");
            str = str.Replace("Функцие", "Функције");
            str = str.Replace("функциу", "функцију");
            str = str.Replace("Функциу", "Функцију");
            str = str.Replace("горити", "горјети");
            str = str.Replace("Горити", "Горјети");
            str = str.Replace("историски", "историјски");
            str = str.Replace("Историски", "Историјски");
            str = str.Replace("историск", "историјск");
            str = str.Replace("Историск", "Историјск");
            str = str.Replace("хрвацки", "хрватски");
            str = str.Replace("Хрвацки", "Хрватски");
            str = str.Replace("ијониз", "иониз");
            str = str.Replace("Ијониз", "Иониз");
            str = str.Replace("имфаркт", "инфаркт");
            str = str.Replace("Имфаркт", "Инфаркт");
            // Produces "инјекција" with separate "н" and "ј", the same form that ispravak gives
            // for "ињекција".
            str = str.Replace("инекција", "инјекција");
            str = str.Replace("Инекција", "Инјекција");
            str = str.Replace("инекци", "инјекци");
            str = str.Replace("Инекци", "Инјекци");
            str = str.Replace("инектира", "инјектира");
            str = str.Replace("Инектира", "Инјектира");
            str = str.Replace("инфракт", "инфаркт");
            str = str.Replace("Инфракт", "Инфаркт");
            str = str.Replace("инперфект", "имперфект");
            str = str.Replace("Инперфект", "Имперфект");
            str = str.Replace("инперијалист", "империјалист");
            str = str.Replace("Инперијалист", "Империјалист");
            str = str.Replace("инперсонал", "имперсонал");
            str = str.Replace("Инперсонал", "Имперсонал");
            str = str.Replace("инплемент", "имплемент");
            str = str.Replace("Инплемент", "Имплемент");
            str = str.Replace("инплиц", "имплиц");
            str = str.Replace("Инплиц", "Имплиц");
            str = str.Replace("инплик", "имплик");
            str = str.Replace("Инплик", "Имплик");
            str = str.Replace("инпорт", "импорт");
            str = str.Replace("Инпорт", "Импорт");
            str = str.Replace("инпрегн", "импрегн");
            str = str.Replace("Инпрегн", "Импрегн");
            str = str.Replace("инпресум", "импресум");
            str = str.Replace("Инпресум", "Импресум");
            str = str.Replace("инпровиз", "импровиз");
            str = str.Replace("Инпровиз", "Импровиз");
            str = str.Replace("интервиј", "интервј");
            str = str.Replace("Интервиј", "Интервј");
            str = str.Replace("инжињер", "инжењер");
            str = str.Replace("Инжињер", "Инжењер");
            str = str.Replace("ирациојон", "ирацион");
            str = str.Replace("Ирациојон", "Ирацион");
            str = str.Replace("иридент", "иредент");
            str = str.Replace("Иридент", "Иредент");
            str = str.Replace("исцједити", "исциједити");
            str = str.Replace("Исцједити", "Исциједити");
            str = str.Replace("исциједак", "исцједак");
            str = str.Replace("Исциједак", "Исцједак");
            str = str.Replace("искорјен", "искоријен");
            str = str.Replace("Искорјен", "Искоријен");
            str = str.Replace("искорјењ", "искоријењ");
            str = str.Replace("Искорјењ", "Искоријењ");
            str = str.Replace("изклес", "исклес");
            str = str.Replace("Изклес", "Исклес");
            str = str.Replace("изнешен", "изнесен");
            str = str.Replace("Изнешен", "Изнесен");
            str = str.Replace("изњети", "изнијети");
            str = str.Replace("Изњети", "Изнијети");
            str = str.Replace("извежен", "извезен");
            str = str.Replace("Извежен", "Извезен");
            // The output "извјештав…" has "ш" where the next rule's "извјест" has "с", so it is
            // not lengthened back.
            str = str.Replace("извијештав", "извјештав");
            str = str.Replace("Извијештав", "Извјештав");
            str = str.Replace("извјест", "извијест");
            str = str.Replace("Извјест", "Извијест");
            str = str.Replace("изводиоц", "изводилац");
            str = str.Replace("Изводиоц", "Изводилац");
            str = str.Replace("једнаци", "једнаки");
            str = str.Replace("Једнаци", "Једнаки");
            str = str.Replace("кабал", "кабел");
            str = str.Replace("Кабал", "Кабел");
            str = str.Replace("кљешта", "клијешта");
            str = str.Replace("Кљешта", "Клијешта");
            str = str.Replace("комфисцир", "конфисцир");
            str = str.Replace("Комфисцир", "Конфисцир");
            str = str.Replace("концепат", "концепт");
            str = str.Replace("Концепат", "Концепт");
            str = str.Replace("концерат", "концерт");
            str = str.Replace("Концерат", "Концерт");
            str = str.Replace("конфор", "комфор");
            str = str.Replace("Конфор", "Комфор");
            str = str.Replace("конпањ", "компањ");
            str = str.Replace("Конпањ", "Компањ");
            str = str.Replace("конпан", "компан");
            str = str.Replace("Конпан", "Компан");
            str = str.Replace("конпарац", "компарац");
            str = str.Replace("Конпарац", "Компарац");
            str = str.Replace("конпонент", "компонент");
            str = str.Replace("Конпонент", "Компонент");
            str = str.Replace("конпост", "компост");
            str = str.Replace("Конпост", "Компост");
            str = str.Replace("контингенат", "контингент");
            str = str.Replace("Контингенат", "Контингент");
            str = str.Replace("корјен", "коријен");
            str = str.Replace("Корјен", "Коријен");
            str = str.Replace("корупиран", "корумпиран");
            str = str.Replace("Корупиран", "Корумпиран");
            str = str.Replace("кројти", "кројити");
            str = str.Replace("Кројти", "Кројити");
            str = str.Replace("кршчен", "крштен");
            str = str.Replace("Кршчен", "Крштен");
            str = str.Replace("кршћен", "крштен");
            str = str.Replace("Кршћен", "Крштен");
            str = str.Replace("лиценчни", "лиценцни");
            str = str.Replace("Лиценчни", "Лиценцни");
            // The same pair of opposite rules as in Latin. "љепота" has "о" after "љеп", so the
            // "љепити" rule does not match it.
            str = str.Replace("лијепота", "љепота");
            str = str.Replace("Лијепота", "Љепота");
            str = str.Replace("љепити", "лијепити");
            str = str.Replace("Љепити", "Лијепити");
            str = str.Replace("љечити", "лијечити");
            str = str.Replace("Љечити", "Лијечити");
            str = str.Replace("мањевише", "мање - више");
            str = str.Replace("Мањевише", "Мање - више");
            // Latin "đ" is written here as "џ", the Cyrillic letter for "dž".
            str = str.Replace("менађер", "менаџер");
            str = str.Replace("Менађер", "Менаџер");
            str = str.Replace("минутима", "минутама");
            str = str.Replace("Минутима", "Минутама");
            str = str.Replace("мљечни", "млијечни");
            str = str.Replace("Мљечни", "Млијечни");
            str = str.Replace("надпис", "натпис");
            str = str.Replace("Надпис", "Натпис");
            str = str.Replace("наилон", "најлон");
            str = str.Replace("Наилон", "Најлон");
            str = str.Replace("несумљив", "несумњив");
            str = str.Replace("Несумљив", "Несумњив");
            str = str.Replace("неуспијо", "неуспио");
            str = str.Replace("Неуспијо", "Неуспио");
            // Only the capitalised form is listed. "Њемачка" is not matched, because "ч" follows
            // "Њема" where the pattern needs "ц".
            str = str.Replace("Њемац", "Нијемац");
            str = str.Replace("ново настал", "новонастал");
            str = str.Replace("Ново настал", "Новонастал");
            str = str.Replace("ново отворен", "новоотворен");
            str = str.Replace("Ново отворен", "Новоотворен");
            str = str.Replace("ново створен", "новостворен");
            str = str.Replace("Ново створен", "Новостворен");
            str = str.Replace("ново компонован", "новокомпонован");
            str = str.Replace("Ново компонован", "Новокомпонован");
            str = str.Replace("ново основан", "новооснован");
            str = str.Replace("Ново основан", "Новооснован");
            str = str.Replace("ново годишњ", "новогодишњ");
            str = str.Replace("Ново годишњ", "Новогодишњ");
            str = str.Replace("ново изабран", "новоизабран");
            str = str.Replace("Ново изабран", "Новоизабран");
            str = str.Replace("ново заветн", "новозаветн");
            str = str.Replace("Ново заветн", "Новозаветн");
            str = str.Replace("ново зеландск", "новозеландск");
            str = str.Replace("Ново зеландск", "Новозеландск");
            str = str.Replace("ново градњ", "новоградњ");
            str = str.Replace("Ново градњ", "Новоградњ");

            str = str.Replace("нај бољ", "најбољ");
            str = str.Replace("Нај бољ", "Најбољ");
            str = str.Replace("нај гор", "најгор");
            str = str.Replace("Нај гор", "Најгор");
            str = str.Replace("нај мањ", "најмањ");
            str = str.Replace("Нај мањ", "Најмањ");
            str = str.Replace("нај већ", "највећ");
            str = str.Replace("Нај већ", "Највећ");
            str = str.Replace("нај лепш", "најлепш");
            str = str.Replace("Нај лепш", "Најлепш");
            str = str.Replace("нај лакш", "најлакш");
            str = str.Replace("Нај лакш", "Најлакш");
            str = str.Replace("нај љепш", "најљепш");
            str = str.Replace("Нај љепш", "Најљепш");
            str = str.Replace("нај ружниј", "најружниј");
            str = str.Replace("Нај ружниј", "Најружниј");
            str = str.Replace("нај искрениј", "најискрениј");
            str = str.Replace("Нај искрениј", "Најискрениј");
            str = str.Replace("нај виш", "највиш");
            str = str.Replace("Нај виш", "Највиш");
            str = str.Replace("нај ниж", "најниж");
            str = str.Replace("Нај ниж", "Најниж");
            str = str.Replace("нај краћ", "најкраћ");
            str = str.Replace("Нај краћ", "Најкраћ");
            str = str.Replace("нај дуж", "најдуж");
            str = str.Replace("Нај дуж", "Најдуж");
            str = str.Replace("нај слабиј", "најслабиј");
            str = str.Replace("Нај слабиј", "Најслабиј");
            str = str.Replace("нај јасниј", "најјасниј");
            str = str.Replace("Нај јасниј", "Најјасниј");
            str = str.Replace("нај једноставниј", "најједноставниј");
            str = str.Replace("Нај једноставниј", "Најједноставниј");
            str = str.Replace("нај јужниј", "најјужниј");
            str = str.Replace("Нај јужниј", "Најјужниј");
            str = str.Replace("нај јач", "најјач");
            str = str.Replace("Нај јач", "Најјач");

            str = str.Replace("нузпојав", "нуспојав");
            str = str.Replace("Нузпојав", "Нуспојав");

            str = str.Replace("обавијештењ", "обавјештењ");
            str = str.Replace("Обавијештењ", "Обавјештењ");

            str = str.Replace("нузпојав", "нуспојав");
            str = str.Replace("Нузпојав", "Нуспојав");

            str = str.Replace("обавјест", "обавијест");
            str = str.Replace("Обавјест", "Обавијест");

            str = str.Replace("обесчастити", "обешчастити");
            str = str.Replace("Обесчастити", "Обешчастити");
            str = str.Replace("обесчасти", "обешчасти");
            str = str.Replace("Обесчасти", "Обешчасти");
            str = str.Replace("обскрб", "опскрб");
            str = str.Replace("Обскрб", "Опскрб");

            // Restores "оцјена" after the earlier "цјена" rule lengthened it to "оцијена".
            str = str.Replace("оцијен", "оцјен");
            str = str.Replace("Оцијен", "Оцјен");
            str = str.Replace("оцијењ", "оцјењ");
            str = str.Replace("Оцијењ", "Оцјењ");
            // As in Latin, "одцјепљење" is first lengthened by the earlier "цјепљен" rule and then
            // shortened back to "одцјепљење" here.
            str = str.Replace("одцијепље", "одцјепље");
            str = str.Replace("Одцијепље", "Одцјепље");
            str = str.Replace("одкоп", "откоп");
            str = str.Replace("Одкоп", "Откоп");
            str = str.Replace("одкрив", "открив");
            str = str.Replace("Одкрив", "Открив");
            str = str.Replace("одкрић", "открић");
            str = str.Replace("Одкрић", "Открић");
            // Broad "одк" → "отк" rule after the specific ones, as in the Latin block.
            str = str.Replace("одк", "отк");
            str = str.Replace("Одк", "Отк");
            str = str.Replace("однешен", "однесен");
            str = str.Replace("Однешен", "Однесен");
            str = str.Replace("одпис", "отпис");
            str = str.Replace("Одпис", "Отпис");
            str = str.Replace("одвежен", "одвезен");
            str = str.Replace("Одвежен", "Одвезен");
            str = str.Replace("онесвјести", "онесвијести");
            str = str.Replace("Онесвјести", "Онесвијести");
            str = str.Replace("орјент", "оријент");
            str = str.Replace("Орјент", "Оријент");

            // The "-нест" forms of the numbers eleven to nineteen are each replaced by their
            // "-наест" spelling, as in the Latin block.
            str = str.Replace("осамнест", "осамнаест");
            str = str.Replace("Осамнест", "Осамнаест");
            str = str.Replace("једанест", "једанаест");
            str = str.Replace("Једанест", "Једанаест");
            str = str.Replace("тринест", "тринаест");
            str = str.Replace("Тринест", "Тринаест");
            str = str.Replace("четрнест", "четрнаест");
            str = str.Replace("Четрнест", "Четрнаест");
            str = str.Replace("петнест", "петнаест");
            str = str.Replace("Петнест", "Петнаест");
            str = str.Replace("шеснест", "шеснаест");
            str = str.Replace("Шеснест", "Шеснаест");
            str = str.Replace("седамнест", "седамнаест");
            str = str.Replace("Седамнест", "Седамнаест");
            str = str.Replace("деветнест", "деветнаест");
            str = str.Replace("Деветнест", "Деветнаест");

            str = str.Replace("освјести", "освијести");
            str = str.Replace("Освјести", "Освијести");
            str = str.Replace("освјешће", "освијешће");
            str = str.Replace("Освјешће", "Освијешће");
            str = str.Replace("освјетли", "освијетли");
            str = str.Replace("Освјетли", "Освијетли");
            str = str.Replace("освјетљ", "освијетљ");
            str = str.Replace("Освјетљ", "Освијетљ");
            str = str.Replace("освјештен", "освијешћен");
            str = str.Replace("Освјештен", "Освијешћен");

            str = str.Replace("отцјепље", "одцјепље");
            str = str.Replace("Отцјепље", "Одцјепље");
            str = str.Replace("отсутни", "одсутни");
            str = str.Replace("Отсутни", "Одсутни");
            str = str.Replace("отсутн", "одсутн");
            str = str.Replace("Отсутн", "Одсутн");
            str = str.Replace("отштета", "одштета");
            str = str.Replace("Отштета", "Одштета");
            str = str.Replace("отште", "одште");
            str = str.Replace("Отште", "Одште");
            str = str.Replace("до зла бога", "дозлабога");
            str = str.Replace("До зла бога", "Дозлабога");
            str = str.Replace("одхран", "отхран");
            str = str.Replace("Одхран", "Отхран");
            str = str.Replace("одказ", "отказ");
            str = str.Replace("Одказ", "Отказ");
            str = str.Replace("одклон", "отклон");
            str = str.Replace("Одклон", "Отклон");
            // These repeat rules already applied earlier. After the first pass they find no
            // matches.
            str = str.Replace("онесвјести", "онесвијести");
            str = str.Replace("Онесвјести", "Онесвијести");
            str = str.Replace("орјент", "оријент");
            str = str.Replace("Орјент", "Оријент");
            str = str.Replace("подјељен", "подијељен");
            str = str.Replace("Подјељен", "Подијељен");
            str = str.Replace("поднешен", "поднесен");
            str = str.Replace("Поднешен", "Поднесен");
            str = str.Replace("подпали", "потпали");
            str = str.Replace("Подпали", "Потпали");
            str = str.Replace("подпис", "потпис");
            str = str.Replace("Подпис", "Потпис");
            str = str.Replace("погрјеш", "погријеш");
            str = str.Replace("Погрјеш", "Погријеш");
            str = str.Replace("послиједиц", "посљедиц");
            str = str.Replace("Послиједиц", "Посљедиц");
            str = str.Replace("посљеподне", "послијеподне");
            str = str.Replace("Посљеподне", "Послијеподне");
            str = str.Replace("потцрта", "подцрта");
            str = str.Replace("Потцрта", "Подцрта");
            str = str.Replace("потрешен", "потресен");
            str = str.Replace("Потрешен", "Потресен");
            str = str.Replace("пошиљаоц", "пошиљалац");
            str = str.Replace("Пошиљаоц", "Пошиљалац");
            str = str.Replace("прецјени", "прецијени");
            str = str.Replace("Прецјени", "Прецијени");
            // \b treats Cyrillic letters as word characters, so "предати" is left alone and
            // "предата" becomes "предана", matching the Latin rule.
            str = Regex.Replace(str, @"предат(?=[ао]?\b)", "предан");
            str = Regex.Replace(str, @"Предат(?=[ао]?\b)", "Предан");
            str = str.Replace("предплат", "претплат");
            str = str.Replace("Предплат", "Претплат");
            str = str.Replace("предплаћен", "претплаћен");
            str = str.Replace("Предплаћен", "Претплаћен");
            str = str.Replace("предпостав", "претпостав");
            str = str.Replace("Предпостав", "Претпостав");
            str = str.Replace("предсказа", "претказа");
            str = str.Replace("Предсказа", "Претказа");
            str = str.Replace("пренешен", "пренесен");
            str = str.Replace("Пренешен", "Пренесен");
            str = str.Replace("претстав", "представ");
            str = str.Replace("Претстав", "Представ");
            str = str.Replace("претстража", "предстража");
            str = str.Replace("Претстража", "Предстража");
            str = str.Replace("презају", "прежу");
            str = str.Replace("Презају", "Прежу");
            // As in Latin, the word must end right after "а", so only the whole word "преза"
            // becomes "преже".
            str = Regex.Replace(str, @"преза\b", "преже");
            str = Regex.Replace(str, @"Преза\b", "Преже");

            // "примјењива" has "њ" after "примје", so the next rule, which needs "примјени", does
            // not lengthen it back.
            str = str.Replace("примијењива", "примјењива");
            str = str.Replace("Примијењива", "Примјењива");
            str = str.Replace("примјени", "примијени");
            str = str.Replace("Примјени", "Примијени");
            str = str.Replace("примјењен", "примијењен");
            str = str.Replace("Примјењен", "Примијењен");
            str = str.Replace("приповиједк", "приповијетк");
            str = str.Replace("Приповиједк", "Приповијетк");
            str = str.Replace("приповјетк", "приповијетк");
            str = str.Replace("Приповјетк", "Приповијетк");
            str = str.Replace("прјетњ", "пријетњ");
            str = str.Replace("Прјетњ", "Пријетњ");
            str = str.Replace("проценат", "процент");
            str = str.Replace("Проценат", "Процент");
            // Shortens "процијена", which the earlier "цјена" rule produced from "процјена", back
            // to "процјена".
            str = str.Replace("процијен", "процјен");
            str = str.Replace("Процијен", "Процјен");
            str = str.Replace("процијењ", "процјењ");
            str = str.Replace("Процијењ", "Процјењ");
            str = str.Replace("пуниоц", "пунилац");
            str = str.Replace("Пуниоц", "Пунилац");
            str = str.Replace("рацијоналн", "рационалн");
            str = str.Replace("Рацијоналн", "Рационалн");
            str = str.Replace("радијо", "радио");
            str = str.Replace("Радијо", "Радио");
            str = str.Replace("ранодневница", "равнодневница");
            str = str.Replace("Ранодневница", "Равнодневница");
            str = str.Replace("расподије", "расподје");
            str = str.Replace("Расподије", "Расподје");
            str = str.Replace("раздјел", "раздијел");
            str = str.Replace("Раздјел", "Раздијел");
            str = str.Replace("разријеш", "разрјеш");
            str = str.Replace("Разријеш", "Разрјеш");
            // As in Latin, "ријеки" and "рјеци" both end as "ријеци", and the "ријеши" rule
            // between them produces nothing that either rule matches.
            str = str.Replace("ријеки", "ријеци");
            str = str.Replace("Ријеки", "Ријеци");
            str = str.Replace("ријеши", "рјеши");
            str = str.Replace("Ријеши", "Рјеши");
            str = str.Replace("рјеци", "ријеци");
            str = str.Replace("Рјеци", "Ријеци");
            str = str.Replace("рјека", "ријека");
            str = str.Replace("Рјека", "Ријека");
            str = str.Replace("седименат", "седимент");
            str = str.Replace("Седименат", "Седимент");
            str = str.Replace("сканирати", "скенирати");
            str = str.Replace("Сканирати", "Скенирати");
            str = str.Replace("сљеп", "слијеп");
            str = str.Replace("Сљеп", "Слијеп");
            str = str.Replace("смјеша", "смјеса");
            str = str.Replace("Смјеша", "Смјеса");
            str = str.Replace("снабдјева", "снабдијева");
            str = str.Replace("Снабдјева", "Снабдијева");
            str = str.Replace("спријеч", "спрјеч");
            str = str.Replace("Спријеч", "Спрјеч");
            str = str.Replace("срјед", "сријед");
            str = str.Replace("Срјед", "Сријед");
            str = str.Replace("сто постотн", "стопостотн");
            str = str.Replace("Сто постотн", "Стопостотн");
            str = str.Replace("стрјеља", "стријеља");
            str = str.Replace("Стрјеља", "Стријеља");
            str = str.Replace("субкултур", "супкултур");
            str = str.Replace("Субкултур", "Супкултур");
            str = str.Replace("субстанц", "супстанц");
            str = str.Replace("Субстанц", "Супстанц");
            str = str.Replace("субсумира", "супсумира");
            str = str.Replace("Субсумира", "Супсумира");
            str = str.Replace("судкињ", "суткињ");
            str = str.Replace("Судкињ", "Суткињ");
            str = str.Replace("сумљ", "сумњ");
            str = str.Replace("Сумљ", "Сумњ");
            str = str.Replace("супростави", "супротстави");
            str = str.Replace("Супростави", "Супротстави");
            str = str.Replace("сутск", "судск");
            str = str.Replace("Сутск", "Судск");
            str = str.Replace("тијестенин", "тјестенин");
            str = str.Replace("Тијестенин", "Тјестенин");
            str = str.Replace("тјесан", "тијесан");
            str = str.Replace("Тјесан", "Тијесан");
            str = str.Replace("свјест", "свијест");
            str = str.Replace("Свјест", "Свијест");
            str = str.Replace("свјетли", "свијетли");
            str = str.Replace("Свјетли", "Свијетли");
            str = str.Replace("таленат", "талент");
            str = str.Replace("Таленат", "Талент");
            str = str.Replace("укљешти", "уклијешти");
            str = str.Replace("Укљешти", "Уклијешти");
            str = str.Replace("унапрједи", "унаприједи");
            str = str.Replace("Унапрједи", "Унаприједи");
            str = str.Replace("унешен", "унесен");
            str = str.Replace("Унешен", "Унесен");
            str = str.Replace("уњет", "унијет");
            str = str.Replace("Уњет", "Унијет");

            str = str.Replace("употријебљава", "употребљава");
            str = str.Replace("Употријебљава", "Употребљава");
            str = str.Replace("употрјеби", "употријеби");
            str = str.Replace("Употрјеби", "Употријеби");
            str = str.Replace("употријебљава", "употребљава");
            str = str.Replace("Употријебљава", "Употребљава");

            str = str.Replace("успијети", "успјети");
            str = str.Replace("Успијети", "Успјети");
            str = str.Replace("успијо", "успио");
            str = str.Replace("Успијо", "Успио");
            str = str.Replace("увежен", "увезен");
            str = str.Replace("Увежен", "Увезен");
            str = str.Replace("уврједи", "увриједи");
            str = str.Replace("Уврједи", "Увриједи");
            str = str.Replace("вариабл", "варијабл");
            str = str.Replace("Вариабл", "Варијабл");
            str = str.Replace("видећи", "видјевши");
            str = str.Replace("Видећи", "Видјевши");
            str = str.Replace("видити", "видјети");
            str = str.Replace("Видити", "Видјети");
            // "вјесник" has "н" after "вјес", so the later "вјест" rule does not lengthen it back.
            str = str.Replace("вијесник", "вјесник");
            str = str.Replace("Вијесник", "Вјесник");

            str = str.Replace("вишемање", "више - мање");
            str = str.Replace("Вишемање", "Више - мање");
            // Broad rule. The "извјест", "обавјест", "свјест" and "онесвјести" forms were already
            // rewritten above and no longer contain this pattern.
            str = str.Replace("вјест", "вијест");
            str = str.Replace("Вјест", "Вијест");
            str = str.Replace("замаштен", "замашћен");
            str = str.Replace("Замаштен", "Замашћен");
            str = str.Replace("занешен", "занесен");
            str = str.Replace("Занешен", "Занесен");
            str = str.Replace("запошљен", "запослен");
            str = str.Replace("Запошљен", "Запослен");
            str = str.Replace("завидити", "завидјети");
            str = str.Replace("Завидити", "Завидјети");
            str = str.Replace("зброити", "збројити");
            str = str.Replace("Зброити", "Збројити");
            str = str.Replace("злоупотрјеби", "злоупотријеби");
            str = str.Replace("Злоупотрјеби", "Злоупотријеби");
            str = str.Replace("звјезд", "звијезд");
            str = str.Replace("Звјезд", "Звијезд");
            str = str.Replace("четристо", "четиристо");
            str = str.Replace("Четристо", "Четиристо");
            str = str.Replace("шестсто", "шесто");
            str = str.Replace("Шестсто", "Шесто");
            str = str.Replace("ждрјел", "ждријел");
            str = str.Replace("Ждрјел", "Ждријел");
            str = str.Replace("жљезда", "жлијезда");
            str = str.Replace("Жљезда", "Жлијезда");
            str = str.Replace("жупаниск", "жупанијск");
            str = str.Replace("Жупаниск", "Жупанијск");
            str = str.Replace("нај једноставниј", "најједноставниј");
            str = str.Replace("Нај једноставниј", "Најједноставниј");

            // "незна" runs before "незнам", so "незнам" has already become "не знам" when the next
            // rule runs.
            str = Regex.Replace(str, @"незна(?=(м|ш|мо|те|ју|јући)?\b)", "не зна");
            // The Cyrillic endings in the lookahead mirror the Latin ones. "незнатан" does not
            // match, because after "незна" there is neither a listed ending nor a word boundary.
            str = Regex.Replace(str, @"Незна(?=(м|ш|мо|те|ју|јући)?\b)", "Не зна");
            str = str.Replace("незнам", "не знам");
            str = str.Replace("Незнам", "Не знам");
            str = str.Replace("невјеруј", "не вјеруј");
            str = str.Replace("Невјеруј", "Не вјеруј");
            str = str.Replace("неверуј", "не веруј");
            str = str.Replace("Неверуј", "Не веруј");
            str = str.Replace("недолазим", "не долазим");
            str = str.Replace("Недолазим", "Не долазим");
            str = str.Replace("непитај", "не питај");
            str = str.Replace("Непитај", "Не питај");
            str = str.Replace("неради", "не ради");
            str = str.Replace("Неради", "Не ради");
            str = str.Replace("нераде", "не раде");
            str = str.Replace("Нераде", "Не раде");
            str = str.Replace("неможе", "не може");
            str = str.Replace("Неможе", "Не може");
            str = str.Replace("немогу", "не могу");
            str = str.Replace("Немогу", "Не могу");
            // "хочешли" is first fixed to "хоћешли" by the "хоче" rule near the top of this block,
            // and this rule then splits it into "хоћеш ли".
            str = str.Replace("хоћешли", "хоћеш ли");
            str = str.Replace("Хоћешли", "Хоћеш ли");
            str = str.Replace("бураниј", "бораниј");
            str = str.Replace("Бураниј", "Бораниј");

            str = str.Replace("кајиш", "каиш");
            str = str.Replace("Кајиш", "Каиш");
            str = str.Replace("хелихоптер", "хеликоптер");
            str = str.Replace("Хелихоптер", "Хеликоптер");
            // As in the Latin block, this requires a leading space and turns the period into a
            // space. The " мр. " rule needs a space on both sides.
            str = str.Replace(" др.", " др ");
            str = str.Replace(" Др.", " Др ");
            str = str.Replace(" мр. ", " мр ");
            str = str.Replace(" Мр. ", " Мр ");
            str = str.Replace("фала", "хвала");
            str = str.Replace("Фала", "Хвала");

            str = str.Replace("учијо", "учио");
            str = str.Replace("Учијо", "Учио");

            str = str.Replace("дјечији", "дјечји");
            str = str.Replace("Дјечији", "Дјечји");
            str = str.Replace("божији", "божји");
            str = str.Replace("Божији", "Божји");

            str = str.Replace("интилигентн", "интелигентн");
            str = str.Replace("Интилигентн", "Интелигентн");
            str = str.Replace("интилигенциј", "интелигенциј");
            str = str.Replace("Интилигенциј", "Интелигенциј");

            str = str.Replace("Бјељина", "Бијељина");

            str = str.Replace("брилијант", "бриљант");
            str = str.Replace("Брилијант", "Бриљант");

            str = str.Replace("бруклиншки", "бруклински");
            str = str.Replace("Бруклиншки", "Бруклински");

            str = str.Replace("дезерт", "десерт");
            str = str.Replace("Дезерт", "Десерт");

            str = str.Replace("деликвент", "делинквент");
            str = str.Replace("Деликвент", "Делинквент");

            str = str.Replace("дијабетис", "дијабетес");
            str = str.Replace("Дијабетис", "Дијабетес");

            str = str.Replace("добродошли", "добро дошли");
            str = str.Replace("Добродошли", "Добро дошли");

            // Gives "џакузи", the same form that the converter produces from the corrected Latin
            // "džakuzi".
            str = str.Replace("ђакузи", "џакузи");
            str = str.Replace("Ђакузи", "Џакузи");

            str = str.Replace("хелиодром", "хелидром");
            str = str.Replace("Хелиодром", "Хелидром");

            str = str.Replace("индентификова", "идентификова");
            str = str.Replace("Индентификова", "Идентификова");

            str = str.Replace("каладонт", "калодонт");
            str = str.Replace("Каладонт", "Калодонт");

            str = str.Replace("контраверз", "контроверз");
            str = str.Replace("Контраверз", "Контроверз");

            str = str.Replace("магационер", "магацинер");
            str = str.Replace("Магационер", "Магацинер");

            str = str.Replace("оделењ", "одељењ");
            str = str.Replace("Оделењ", "Одељењ");

            str = str.Replace("плакајући", "плачући");
            str = str.Replace("Плакајући", "Плачући");

            // Handles the "предход…" forms that the earlier "редходн" rule did not reach, such as
            // "предходити", which becomes "претходити".
            str = str.Replace("предход", "претход");
            str = str.Replace("Предход", "Претход");

            str = str.Replace("протествова", "протестова");
            str = str.Replace("Протествова", "Протестова");

            str = str.Replace("рајфершлус", "рајсфершлус");
            str = str.Replace("Рајфершлус", "Рајсфершлус");

            str = str.Replace("разочарење", "разочарање");
            str = str.Replace("Разочарење", "Разочарање");

            str = str.Replace("сексипил", "сексепил");
            str = str.Replace("Сексипил", "Сексепил");

            // Must stay after the "бјес" → "бијес" rule so that "бјесн…" words end with "је".
            str = str.Replace("бијесн", "бјесн");
            str = str.Replace("Бијесн", "Бјесн");

            // Joining rules for Cyrillic phrases. Like the Latin ones, they match after any word
            // ending in the listed letters.
            str = str.Replace("мало прије", "малоприје");
            str = str.Replace("Мало прије", "Малоприје");
            str = str.Replace("гдје кад", "гдјекад");
            str = str.Replace("Гдје кад", "Гдјекад");
            str = str.Replace("на једном", "наједном");
            str = str.Replace("На једном", "Наједном");
            str = str.Replace("на памет", "напамет");
            str = str.Replace("На памет", "Напамет");
            str = str.Replace("од прилике", "отприлике");
            str = str.Replace("Од прилике", "Отприлике");
            str = str.Replace("по врх", "поврх");
            str = str.Replace("По врх", "Поврх");
            str = str.Replace("на мјесто", "намјесто");
            str = str.Replace("На мјесто", "Намјесто");
            str = str.Replace("у крај", "украј");
            str = str.Replace("У крај", "Украј");
            str = str.Replace("у очи", "уочи");
            str = str.Replace("У очи", "Уочи");
            str = str.Replace("мало пре", "малопре");
            str = str.Replace("Мало пре", "Малопре");
            str = str.Replace("где кад", "гдекад");
            str = str.Replace("Где кад", "Гдекад");
            str = str.Replace("на место", "наместо");
            str = str.Replace("На место", "Наместо");
            // Joins "не" with the following word for the listed stems only.
            str = str.Replace("не човек", "нечовек");
            str = str.Replace("Не човек", "Нечовек");
            str = str.Replace("не знањ", "незнањ");
            str = str.Replace("Не знањ", "Незнањ");
            str = str.Replace("не човјек", "нечовјек");
            str = str.Replace("Не човјек", "Нечовјек");
            str = str.Replace("не захвалн", "незахвалн");
            str = str.Replace("Не захвалн", "Незахвалн");
            str = str.Replace("не брига", "небрига");
            str = str.Replace("Не брига", "Небрига");
            str = str.Replace("не познат", "непознат");
            str = str.Replace("Не познат", "Непознат");
            str = str.Replace("не природ", "неприрод");
            str = str.Replace("Не природ", "Неприрод");
            str = str.Replace("не зрео", "незрео");
            str = str.Replace("Не зрео", "Незрео");
            str = str.Replace("не писмен", "неписмен");
            str = str.Replace("Не писмен", "Неписмен");
            str = str.Replace("не видљив", "невидљив");
            str = str.Replace("Не видљив", "Невидљив");
            // As with the other joins, the stem is left open, so "не велики" and "не велика" both
            // become one word.
            str = str.Replace("не велик", "невелик");
            str = str.Replace("Не велик", "Невелик");

            // Every rule has been applied once in the order listed. Text that an earlier rule
            // creates is never rechecked by that rule.
            return str;
        }
    }
}
