/*
 * Returns the capabilities text for a product ID: the ID picks a file name from a fixed table, the
 * file name is matched by suffix against the assembly's embedded resource names, and that resource
 * is read whole as a string. Each resolved full resource name is cached by file name in a static
 * dictionary, so the scan of resource names runs only on the first lookup of each file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace NationalInstruments.NortaRiaCapabilities.Internal
{
    internal static class CapabilitiesProvider
    {
        /// <summary>
        /// Maps a file name to the full embedded resource name found for it. Keys ignore letter
        /// case, and entries are added only by GetManifestStreamForFileName.
        /// </summary>
        private static readonly Dictionary<string, string> _resourcePathsByFileName = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Gives the one embedded file for each accepted product ID. An ID that is not a key here
        /// is refused by GetCapabilities before any resource is touched.
        /// </summary>
        private static readonly Dictionary<ulong, string> _capabilitiesById = new Dictionary<ulong, string>()
        {
            { 29091,    "nipxi5650capabilities.json" },
            { 29293,    "nipxi5651capabilities.json" },
            { 29092,    "nipxi5652capabilities.json" },

            { 29805,    "nipxie5650capabilities.json" },
            { 29806,    "nipxie5651capabilities.json" },
            { 29807,    "nipxie5652capabilities.json" },
            { 30754,    "nipxie5820capabilities.json" },
            { 31287,    "nipxie5830capabilities.json" },
            { 31232,    "nipxie5831capabilities.json" },
            { 31397,    "nipxie5832capabilities.json" },
            { 30768,    "nipxie5840capabilities.json" },
            { 31121,    "nipxie5841capabilities.json" },
            { 31413,    "nipxie5842capabilities.json" },
            { 257,      "nipxie5842_5585capabilities.json" },
            { 259,      "nipxie5842_5633capabilities.json" },
            { 260,      "nipxie5842_5633_5544capabilities.json" },
            { 261,      "nipxie5842_5633_5546capabilities.json" },
            { 31475,    "nipxie5860capabilities.json" },
        };

        /// <summary>
        /// Looks up the ID, then returns the file's whole text. For example, 30754 maps to
        /// "nipxie5820capabilities.json", and that resource's contents come back. An unknown ID
        /// throws ArgumentException naming productId.
        /// </summary>
        internal static string GetCapabilities(ulong productId)
        {
            string jsonFile;
            if (!_capabilitiesById.TryGetValue(productId, out jsonFile))
            {
                throw new ArgumentException(string.Format("{0} is not a valid product ID", productId), nameof(productId));
            }

            return ReadCapabilitiesFromJson(jsonFile);
        }

        private static string ReadCapabilitiesFromJson(string jsonFileName)
        {
            // The outer using disposes the resource stream even if creating the reader or reading
            // fails.
            using (Stream stream = GetManifestStreamForFileName(jsonFileName))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    // StreamReader defaults to UTF-8 and detects a byte order mark, so the
                    // returned string holds no BOM character.
                    return reader.ReadToEnd();
                }
            }
        }

        private static Stream GetManifestStreamForFileName(string fileName)
        {
            Assembly resourceAssembly = typeof(CapabilitiesProvider).Assembly;
            string fullResourceName;

            // A cache hit skips the scan of all resource names.
            if (!_resourcePathsByFileName.TryGetValue(fileName, out fullResourceName))
            {
                // A suffix match absorbs whatever prefix the build puts on resource names. It
                // ignores letter case, like the cache keys.
                List<string> fullResourceNameList = resourceAssembly.GetManifestResourceNames()
                                  .Where(rn => rn.EndsWith(fileName, StringComparison.OrdinalIgnoreCase))
                                  .ToList();

                // Exactly one match is required, so both zero and several matching names throw
                // here.
                if (fullResourceNameList.Count != 1)
                    throw new InvalidOperationException("There is no embedded manifest with name " + fileName);

                fullResourceName = fullResourceNameList[0];

                // Only a successful single match is cached, so a failed lookup scans again on the
                // next call.
                _resourcePathsByFileName[fileName] = fullResourceName;
            }         

            // A null stream becomes an InvalidOperationException. Otherwise the caller owns the
            // stream and must dispose it.
            return resourceAssembly.GetManifestResourceStream(fullResourceName) 
                      ?? throw new InvalidOperationException("Unable to find manifest resource at " + fullResourceName);
        }

        /// <summary>
        /// Wraps productName, unchanged and possibly null, in a new one-element array. productId
        /// does not affect the result.
        /// </summary>
        private static string[] GetNamesForModelNameMapping(ulong productId, string productName)
        {
            return new string[] { productName };
        }
    }
}
