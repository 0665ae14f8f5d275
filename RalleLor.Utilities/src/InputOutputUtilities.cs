namespace RalleLor.Utilities
{
	/// <summary>
	/// File and folder calls that ApplicationData makes.
	/// </summary>
	public static class InputOutputUtilities
	{
		#region DirectoryExists
		/// <summary>
		/// True when the folder exists.
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static bool DirectoryExists(string path)
		{
			return System.IO.Directory.Exists(path);
		}
		#endregion

		#region CreateDirectory
		/// <summary>
		/// Creates the folder and every missing folder above it.
		/// </summary>
		/// <param name="path"></param>
		public static void CreateDirectory(string path)
		{
			System.IO.Directory.CreateDirectory(path);
		}
		#endregion

		#region DeleteFile
		/// <summary>
		/// Deletes the file; a missing file is no error.
		/// </summary>
		/// <param name="path"></param>
		public static void DeleteFile(string path)
		{
			System.IO.File.Delete(path);
		}
		#endregion
	}
}
