// The tests reach the DAL classes (internal) as the program's services do.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Todokede.Tests")]
