/*
 * Checks the Resources bitmaps three ways: reflection over static non-public Bitmap properties,
 * lookup by a name built at run time, and lookup under a Russian culture where images are still
 * expected to load.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using L2SkillzEnchant.Properties;
using Xunit;

public class ResourcesTests
{
    [Fact]
    public void EveryTypedPropertyReturnsItsImage()
    {
        var images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(p => p.PropertyType == typeof(Bitmap))
            .Select(p => (Bitmap)p.GetValue(null))
            .ToList();

        Assert.Equal(165, images.Count);
        Assert.All(images, Assert.NotNull);
    }

    [Fact]
    public void NameMadeAtRunTimeFindsItsImageAndUnknownNameGivesNull()
    {
        Assert.IsType<Bitmap>(Resources.ResourceManager.GetObject("Skill_" + 100, Resources.Culture));
        // An unknown name gives null rather than an exception.
        Assert.Null(Resources.ResourceManager.GetObject("Skill_0", Resources.Culture));
    }

    [Fact]
    public void CultureWithoutSatelliteFallsBackToNeutralImages()
    {
        Resources.Culture = new CultureInfo("ru-RU");
        try
        {
            Assert.NotNull(Resources.Адена);
            Assert.NotNull(Resources.ResourceManager.GetObject("Skill_100", Resources.Culture));
        }
        finally
        {
            // Culture is static, so it is reset here so other tests see the default.
            Resources.Culture = null;
        }
    }
}
