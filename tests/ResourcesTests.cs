/*
 * Uses reflection to find every static non-public Bitmap property on the library's Resources type,
 * then checks that each one loads as a Bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using LatinicauCirilicuiCirilicauLatinicu;
using Xunit;

namespace Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryBitmapTheClassNamesLoads()
        {
            var resources = typeof(Utils1).Assembly.GetType("LatinicauCirilicuiCirilicauLatinicu.Properties.Resources");
            var bitmaps = resources.GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();

            // Pins the count, so adding or removing an image fails here until 71 is changed.
            Assert.Equal(71, bitmaps.Count);
            Assert.All(bitmaps, p => Assert.IsType<Bitmap>(p.GetValue(null)));
        }
    }
}
