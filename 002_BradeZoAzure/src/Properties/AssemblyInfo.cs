using System.Runtime.CompilerServices;

// 004 (the platform plugin loaded by Platform) and the tests use internal members of this assembly.
[assembly: InternalsVisibleTo("BradeZo.Azure.Client.Ext")]
[assembly: InternalsVisibleTo("TZCompanion.Tests")]
