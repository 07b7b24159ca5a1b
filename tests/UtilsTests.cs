/*
 * Pins Utils behaviour: LatinicauCirilicuiCirilicauLatinicu swaps each script into the other in
 * one pass, ispravak undoes digraph merges that the swap makes wrongly, and pravopis rewrites
 * listed misspellings in both scripts while keeping capitals.
 */
using System;
using Tools;
using Xunit;

namespace Tests
{
    public class UtilsTests
    {
        [Fact]
        public void SwapsTheTwoScriptsLetterByLetter()
        {
            // Both directions run on the same string, so Latin Ljuba becomes Cyrillic while
            // Cyrillic и becomes Latin i.
            Assert.Equal("Љуба i", Utils.LatinicauCirilicuiCirilicauLatinicu("Ljuba и"));
        }

        [Fact]
        public void DigraphsInAllFourCaseMixesBecomeOneLetter()
        {
            Assert.Equal("љ Љ Љ Љ њ Њ Њ Њ џ Џ Џ Џ",
                Utils.LatinicauCirilicuiCirilicauLatinicu("lj Lj LJ lJ nj Nj NJ nJ dž Dž DŽ dŽ"));
        }

        [Fact]
        public void CyrillicLettersThatBecomeTwoLatinOnes()
        {
            Assert.Equal("lj Lj nj Nj dž Dž", Utils.LatinicauCirilicuiCirilicauLatinicu("љ Љ њ Њ џ Џ"));
            // Љ becomes Lj even inside an all-caps word.
            Assert.Equal("LjUBAV", Utils.LatinicauCirilicuiCirilicauLatinicu("ЉУБАВ"));
            // Converting twice restores the Cyrillic input.
            Assert.Equal("љубав", Utils.LatinicauCirilicuiCirilicauLatinicu(Utils.LatinicauCirilicuiCirilicauLatinicu("љубав")));
        }

        [Fact]
        public void LastCharacterAndEmptyInput()
        {
            Assert.Equal("коњ", Utils.LatinicauCirilicuiCirilicauLatinicu("konj"));
            // Unlike Utils1, Cyrillic кол turns into Latin here.
            Assert.Equal("kol", Utils.LatinicauCirilicuiCirilicauLatinicu("кол"));
            Assert.Equal("л", Utils.LatinicauCirilicuiCirilicauLatinicu("l"));
            Assert.Equal("", Utils.LatinicauCirilicuiCirilicauLatinicu(""));
            // Null is not guarded and throws.
            Assert.Throws<NullReferenceException>(() => Utils.LatinicauCirilicuiCirilicauLatinicu(null));
        }

        [Fact]
        public void IspravakSplitsMergesMadeByConversion()
        {
            // The swap merges n and j into њ, and ispravak splits it back to нј in both lower and
            // upper case.
            Assert.Equal("инјекција", Utils.ispravak(Utils.LatinicauCirilicuiCirilicauLatinicu("injekcija")));
            Assert.Equal("ИНЈЕКЦИЈА", Utils.ispravak(Utils.LatinicauCirilicuiCirilicauLatinicu("INJEKCIJA")));
            Assert.Equal("надживети", Utils.ispravak(Utils.LatinicauCirilicuiCirilicauLatinicu("nadživeti")));
            // Here the merged џ is correct, and ispravak keeps it.
            Assert.Equal("менаџер МЕНАЏЕР", Utils.ispravak(Utils.LatinicauCirilicuiCirilicauLatinicu("menadžer MENADŽER")));
        }

        [Fact]
        public void PravopisFixesLatinAndCyrillic()
        {
            // Joined forms such as Nedaj and dali are split, in either script.
            Assert.Equal("Ne daj da li je", Utils.pravopis("Nedaj dali je"));
            Assert.Equal("Не дај да ли је", Utils.pravopis("Недај дали је"));
        }

        [Fact]
        public void PravopisOrderedPairs()
        {
            // bjes gains an i, but the longer bjesni is left alone.
            Assert.Equal("bijes bjesni Bijes Bjesni", Utils.pravopis("bjes bjesni Bjes Bjesni"));
            Assert.Equal("бијес бјесни Бијес Бјесни", Utils.pravopis("бјес бјесни Бјес Бјесни"));
        }

        [Fact]
        public void PravopisRulesGiveTheRightWords()
        {
            Assert.Equal("Ja bih htio", Utils.pravopis("Ja bih htio"));
            // A wrong bi before htio becomes bih, and text that is already correct passes through
            // unchanged.
            Assert.Equal("Ja bih htio", Utils.pravopis("Ja bi htio"));
            Assert.Equal("ја бих хтио", Utils.pravopis("ја бих хтио"));
            Assert.Equal("kabel Kabel", Utils.pravopis("kabal Kabal"));
            Assert.Equal("кабел Кабел", Utils.pravopis("кабал Кабал"));
            Assert.Equal("osamnaest dana", Utils.pravopis("osamnest dana"));
            // prezaju shortens to prežu, and a capital first letter is kept.
            Assert.Equal("prežu Prežu", Utils.pravopis("prezaju Prezaju"));
            Assert.Equal("прежу", Utils.pravopis("презају"));
            Assert.Equal("инјекцију", Utils.pravopis("инекцију"));
            Assert.Equal("Infarkt Инфаркт", Utils.pravopis("Infrakt Инфракт"));
            Assert.Equal("Najjednostavniji Најједноставнији", Utils.pravopis("Naj jednostavniji Нај једноставнији"));
            // These rules change only the misspelt word: predat changes, while predati, prezauzet
            // and neznatan stay.
            Assert.Equal("predati predan предати предан", Utils.pravopis("predati predat предати предат"));
            Assert.Equal("prezauzet preže презаузет преже", Utils.pravopis("prezauzet preza презаузет преза"));
            Assert.Equal("neznatan ne znam незнатан не знам", Utils.pravopis("neznatan neznam незнатан незнам"));
        }
    }
}
