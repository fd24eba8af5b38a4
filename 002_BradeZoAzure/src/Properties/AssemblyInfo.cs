using System.Runtime.CompilerServices;

// BradeZo.Azure.Client.Ext (the platform plugin loaded by Platform) and the tests use internal members of this assembly.
[assembly: InternalsVisibleTo("BradeZo.Azure.Client.Ext")]
[assembly: InternalsVisibleTo("TZCompanion.Tests")]
