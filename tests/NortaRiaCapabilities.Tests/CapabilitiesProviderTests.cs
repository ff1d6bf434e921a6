/*
 * Checks that CapabilitiesProvider returns parseable JSON for each product ID in its private
 * table, refuses unknown IDs with an ArgumentException, and stamps its assembly with the LansaRel
 * version strings. The table is read by reflection, and each document's property names are checked
 * against the values of the JsonConstants fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using NationalInstruments.Internal;
using NationalInstruments.NortaRiaCapabilities.Internal;
using Xunit;

namespace NationalInstruments.NortaRiaCapabilities.Tests
{
    public class CapabilitiesProviderTests
    {
        /// <summary>
        /// Values of JsonConstants' public fields, cast to string; property names found in the
        /// documents must all be members of this set.
        /// </summary>
        private static readonly HashSet<string> _jsonConstantNames = new HashSet<string>(
            typeof(JsonConstants).GetFields().Select(f => (string)f.GetValue(null)));

        [Fact]
        public void EveryProductIdInTheTableReturnsItsDocument()
        {
            // Reads the private static field by name, so renaming it or changing its type breaks
            // this test with a null or cast failure.
            var table = (Dictionary<ulong, string>)typeof(CapabilitiesProvider)
                .GetField("_capabilitiesById", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Pins the table size, so adding or removing a product ID means updating this count.
            Assert.Equal(18, table.Count);

            foreach (ulong productId in table.Keys)
            {
                using (JsonDocument document = JsonDocument.Parse(CapabilitiesProvider.GetCapabilities(productId)))
                {
                    AssertOnlyJsonConstantNames(document.RootElement);
                }
            }

            // Product 29091 must list exactly one mode, CW, while 30768 only needs to include
            // script waveform among its modes.
            Assert.Equal(new[] { JsonConstants.CWGenerationMode }, GenerationModes(29091));
            Assert.Contains(JsonConstants.ScriptWaveformGenerationMode, GenerationModes(30768));
        }

        [Fact]
        public void UnknownProductIdIsRefused()
        {
            ArgumentException e = Assert.Throws<ArgumentException>(() => CapabilitiesProvider.GetCapabilities(5));

            Assert.Equal("productId", e.ParamName);
            // StartsWith rather than Equal, because ArgumentException adds the parameter name to
            // its Message.
            Assert.StartsWith("5 is not a valid product ID", e.Message);
        }

        [Fact]
        public void AssemblyCarriesLansaRelVersion()
        {
            Assembly assembly = typeof(CapabilitiesProvider).Assembly;
            FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);

            Assert.Equal(LansaRel.Version, assembly.GetName().Version.ToString());
            Assert.Equal(LansaRel.FileVersion, fileVersion.FileVersion);
            Assert.Equal(LansaRel.ProductVersion, fileVersion.ProductVersion);
        }

        private static string[] GenerationModes(ulong productId)
        {
            using (JsonDocument document = JsonDocument.Parse(CapabilitiesProvider.GetCapabilities(productId)))
            {
                return document.RootElement.GetProperty(JsonConstants.GenerationModesSupportedProperty)
                    .EnumerateArray().Select(mode => mode.GetString()).ToArray();
            }
        }

        private static void AssertOnlyJsonConstantNames(JsonElement element)
        {
            // Only object values are descended into, so arrays end the walk and any objects inside
            // them go unchecked.
            if (element.ValueKind != JsonValueKind.Object)
                return;

            foreach (JsonProperty property in element.EnumerateObject())
            {
                Assert.Contains(property.Name, _jsonConstantNames);
                AssertOnlyJsonConstantNames(property.Value);
            }
        }
    }
}
