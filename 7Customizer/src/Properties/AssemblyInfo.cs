using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("7Customizer")]
[assembly: AssemblyDescription("Customizes a Windows 7 installation source: language packs, updates, drivers, tweaks, services, themes, wallpapers, component removal, an unattended answer file and ISO creation.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("7Customizer")]
[assembly: AssemblyProduct("7Customizer")]
[assembly: AssemblyCopyright("Copyright © 7Customizer 2010")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("0.5.0.1")]
[assembly: AssemblyFileVersion("0.5.0.1")]
[assembly: AssemblyInformationalVersion("0.5.0 Beta 1")]
