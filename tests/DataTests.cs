/*
 * Tests the static Data store: how path mappings are set, read, activated and cleared, and that
 * SaveXml followed by LoadXml restores every setting. Data is used only through its class name, so
 * its state is shared by all tests. Each test therefore starts with Data.Init, and the assembly
 * turns off parallel test runs.
 */
using System.IO;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrawlFileReplacement.Tests
{
    public class DataTests
    {
        [Fact]
        public void MappingRules()
        {
            Data.Init();
            // The mapping is set with backslashes and read back with forward slashes. The test
            // expects Data to normalize both the disc path and the external path when storing
            // them.
            Data.setMapping("\\fighter\\mario\\FitMario00.pac", "\\mods\\mario.pac");
            Assert.Equal("/mods/mario.pac", Data.getMapping("/fighter/mario/FitMario00.pac"));

            // Activating a path that has no mapping must leave it inactive.
            Data.activateMapping("/fighter/link/FitLink00.pac", true);
            Assert.False(Data.isActive("/fighter/link/FitLink00.pac"));

            Data.activateMapping("/fighter/mario/FitMario00.pac", true);
            // A path written with backslashes finds the same entry as its forward-slash form.
            Assert.True(Data.isActive("\\fighter\\mario\\FitMario00.pac"));

            // A null target removes the mapping. getMapping then gives an empty string rather than
            // null, and the active flag goes with it.
            Data.setMapping("/fighter/mario/FitMario00.pac", null);
            Assert.Equal("", Data.getMapping("/fighter/mario/FitMario00.pac"));
            Assert.False(Data.isActive("/fighter/mario/FitMario00.pac"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SaveThenOpenGivesTheSameReplacement(bool ocarina)
        {
            string xml = Path.GetTempFileName();
            Data.Init();
            // The four mappings cover each combination of file or folder (a trailing slash) with
            // active or inactive. This lets the round trip check both flags for both kinds.
            Data.setMapping("/fighter/mario/FitMario00.pac", "/mods/mario.pac");
            Data.activateMapping("/fighter/mario/FitMario00.pac", true);
            Data.setMapping("/fighter/link/FitLink00.pac", "/mods/link.pac");
            Data.setMapping("/stage/melee/", "/mods/stages");
            Data.activateMapping("/stage/melee/", true);
            Data.setMapping("/sound/", "/mods/sound");
            Data.rawCustomXML = "<savegame external=\"/riivolution/save\" />";
            Data.gctPath = "/codes/RSBE01.gct";
            // The theory runs once with true and once with false, so each value must survive
            // saving.
            Data.ocarinaEnabled = ocarina;
            Data.SaveXml(xml);

            // Resetting between save and load means every assert below can only pass on values
            // read back from the file.
            Data.Init();
            Data.LoadXml(xml);
            Assert.Equal("/mods/mario.pac", Data.getMapping("/fighter/mario/FitMario00.pac"));
            Assert.True(Data.isActive("/fighter/mario/FitMario00.pac"));
            Assert.Equal("/mods/link.pac", Data.getMapping("/fighter/link/FitLink00.pac"));
            Assert.False(Data.isActive("/fighter/link/FitLink00.pac"));
            Assert.Equal("/mods/stages", Data.getMapping("/stage/melee/"));
            Assert.True(Data.isActive("/stage/melee/"));
            Assert.Equal("/mods/sound", Data.getMapping("/sound/"));
            Assert.False(Data.isActive("/sound/"));
            Assert.Equal("<savegame external=\"/riivolution/save\" />", Data.rawCustomXML);
            Assert.Equal("/codes/RSBE01.gct", Data.gctPath);
            Assert.Equal(ocarina, Data.ocarinaEnabled);
            File.Delete(xml);
        }
    }
}
