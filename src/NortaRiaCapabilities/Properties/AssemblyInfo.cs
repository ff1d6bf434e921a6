using System.Reflection;
using System.Runtime.CompilerServices;
using NationalInstruments.Internal;

[assembly: AssemblyVersion(LansaRel.Version)]
[assembly: AssemblyFileVersion(LansaRel.FileVersion)]
[assembly: AssemblyInformationalVersion(LansaRel.ProductVersion)]

[assembly: InternalsVisibleTo("NortaRiaCapabilities.Tests")]
[assembly: InternalsVisibleTo("PrintCapabilities")]
