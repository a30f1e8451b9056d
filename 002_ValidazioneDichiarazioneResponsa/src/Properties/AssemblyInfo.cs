using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("ValidazioneDichiarazioneResponsabilita.Tests")]
