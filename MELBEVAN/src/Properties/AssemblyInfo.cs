// The page models the tests in tests/MELBEVAN drive are internal.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("MELBEVAN.Tests")]
