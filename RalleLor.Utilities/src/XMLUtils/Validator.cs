/*
 * Outcome enums for validation and reading: Success is zero, Failed is one.
 */
using System.Xml.Schema;

namespace RalleLor.Utilities.XMLUtils
{
	#region ErrorCode 212: ValidationResult
	public enum ValidationResult
	{
		Success = 0,
		Failed = 1
	}
	#endregion

	#region ErrorCode 213: ReadResult
	public enum ReadResult
	{
		Success = 0,
		Failed = 1
	}
	#endregion
}
