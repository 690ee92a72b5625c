using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// ensure that this assembly is not exposed to COM
[assembly: ComVisible(false)]

// either present the following GUID to the user, 
// or use it yourself to get the TypeLibID at least
[assembly: Guid("e82ed234-91a9-4e1c-b66c-dd2063f29fff")]

//
// Version information for an assembly consists of the following four values:
//
//      Major Version
//      Minor Version
//      Build Number
//      Revision
//

[assembly: AssemblyVersion("1.3.28.0")]
[assembly: AssemblyFileVersion("1.3.28.0")]
