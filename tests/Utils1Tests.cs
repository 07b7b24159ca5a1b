/*
 * Pins Utils1 behaviour: Latin input becomes Cyrillic, every case mix of a digraph maps to one
 * letter, the last character and empty or null input are handled, and ispravakC fixes Latin
 * letters inside Cyrillic text.
 */
using System;
using LatinicauCirilicuiCirilicauLatinicu;
using Xunit;

namespace Tests
{
    public class Utils1Tests
    {
        [Fact]
        public void LatinTextBecomesCyrillic()
        {
            Assert.Equal("Љубав и џак, 2 коња!", Utils1.LatinicauCirilicuiCirilicauLatinicu("Ljubav i džak, 2 konja!"));
        }

        [Fact]
        public void DigraphsInAllFourCaseMixesBecomeOneLetter()
        {
            // The result is a capital when either letter is a capital, so lJ gives Љ.
            Assert.Equal("љ Љ Љ Љ њ Њ Њ Њ џ Џ Џ Џ",
                Utils1.LatinicauCirilicuiCirilicauLatinicu("lj Lj LJ lJ nj Nj NJ nJ dž Dž DŽ dŽ"));
        }

        [Fact]
        public void LastCharacterAndEmptyInput()
        {
            // Words ending in a digraph or in a lone l check that the last character is read
            // correctly.
            Assert.Equal("коњ", Utils1.LatinicauCirilicuiCirilicauLatinicu("konj"));
            Assert.Equal("кол", Utils1.LatinicauCirilicuiCirilicauLatinicu("kol"));
            Assert.Equal("л", Utils1.LatinicauCirilicuiCirilicauLatinicu("l"));
            Assert.Equal("", Utils1.LatinicauCirilicuiCirilicauLatinicu(""));
            Assert.Throws<NullReferenceException>(() => Utils1.LatinicauCirilicuiCirilicauLatinicu(null));
        }

        [Fact]
        public void IspravakCConvertsLatinLettersInMixedText()
        {
            Assert.Equal("Нови Сад и Ниш", Utils1.ispravakC("Нови Sад и Nиш"));
        }

        [Fact]
        public void IspravakCJoinsDigraphsBeforeTheirFirstLetters()
        {
            // Dž must give Џ, not Д followed by ж.
            Assert.Equal("Џак Љубав Њива џак љубав њива",
                Utils1.ispravakC("Džак Ljубав Njива džак ljубав njива"));
        }
    }
}
