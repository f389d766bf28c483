using System.Reflection;
using System.Runtime.InteropServices;
[assembly:ComVisibleAttribute(false)]
[assembly:AssemblyTitleAttribute("PrireVia")]
[assembly:AssemblyFileVersionAttribute("1.5.1.0")]
