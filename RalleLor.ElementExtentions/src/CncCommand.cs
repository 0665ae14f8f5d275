namespace RalleLor.ElementExtentions.StorageClasses.CNC.DataClasses;

/// <summary>
/// The machining command that a CncCommandInfo holds, and None is zero and the default value.
/// </summary>
public enum CncCommand
{
    None = 0
}
