using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Dichiarazioni2014.Tests")]
