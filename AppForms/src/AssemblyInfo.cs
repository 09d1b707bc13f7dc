using System.Reflection;
using System.Runtime.CompilerServices;
using App.Forms;

[assembly: AssemblyVersion(VersionInfo.ProductVersion)]
[assembly: AssemblyFileVersion(VersionInfo.ProductVersion)]
[assembly: AssemblyInformationalVersion(VersionInfo.ProductVersion)]
[assembly: InternalsVisibleTo("Tests")]
