using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Installer.Tests")]
