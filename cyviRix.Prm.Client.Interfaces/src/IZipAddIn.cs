/*
 * Holds a generate-only flag and the zip file name and password.
 */
namespace cyviRix.Prm.Client.Interfaces
{
	public interface IZipAddIn
	{
		bool GenerateOnly { get; set; }
		string ZipFileName { get; set; }
		string ZipPassword { get; set; }
	}
}
