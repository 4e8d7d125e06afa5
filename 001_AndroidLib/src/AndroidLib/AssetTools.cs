/*
 * Copies a file bundled in the app assets into the app's personal data folder, under the same
 * name, in 8 KB chunks. It reports true on success or when no copy is needed, and false when any
 * step throws.
 */
using System.IO;

namespace AndroidLib
{
	public static class AssetTools
	{
		public static bool CopyDatabaseFile (string assetName, bool overwrite = false)
		{
			string targetFileName = Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.Personal), assetName);

			// An existing copy is kept unless overwrite is set, and that case still returns true.
			if (!File.Exists (targetFileName) || overwrite) {
				try {
					using (Stream assetStream = Android.App.Application.Context.Assets.Open (assetName)) {
						// FileMode.Create truncates an earlier file, so an overwrite replaces it
						// completely.
						using (Stream fileStream = new FileStream (targetFileName, FileMode.Create)) {
							byte[] buffer = new byte[8192];
							int bytesRead;
							while ((bytesRead = assetStream.Read (buffer, 0, buffer.Length)) > 0) {
								fileStream.Write (buffer, 0, bytesRead);
							}
							fileStream.Flush ();
						}
					}
				} catch {
					return false;
				}
			}
			return true;
		}
	}
}
