using System.Reflection;

[assembly: AssemblyTitle("GestionAAPPMA")]
[assembly: AssemblyProduct("GestionAAPPMA")]
[assembly: AssemblyVersion("0.1.0.2458")]
