using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("GarroTra.Tests")]
