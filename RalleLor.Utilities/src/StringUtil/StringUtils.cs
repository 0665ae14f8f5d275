namespace RalleLor.Utilities.StringUtil
{
	/// <summary>
	/// String helpers.
	/// </summary>
	public static class StringUtils
	{
		/// <summary>
		/// Characters a Windows file name forbids, besides control characters. The backslash is
		/// not among them, since a name may carry folders ("folder\file").
		/// </summary>
		private const string ForbiddenFileNameChars = "<>:\"/|?*";

		#region PrepareFileName
		/// <summary>
		/// Replaces each character that a Windows file name forbids with '_'.
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns></returns>
		public static string PrepareFileName(string fileName)
		{
			System.Text.StringBuilder prepared = new System.Text.StringBuilder(fileName.Length);
			foreach (char c in fileName)
			{
				prepared.Append(char.IsControl(c) || ForbiddenFileNameChars.IndexOf(c) >= 0 ? '_' : c);
			}
			return prepared.ToString();
		}
		#endregion
	}
}
