using System.ComponentModel;

namespace RalleLor.ElementExtentions.StorageClasses.CNC.DataClasses;

/// <summary>
/// Settings for one machining command.
/// </summary>
public class CncCommandInfo : INotifyPropertyChanged
{
    public CncCommandInfo()
    {
    }

    /// <summary>
    /// Stores each argument unchanged, with no checks; a null commandCode is kept as null rather
    /// than replaced by the empty default.
    /// </summary>
    public CncCommandInfo(
        CncCommand command,
        string commandCode,
        double dimensionFromStartEnd,
        double commandLength,
        double commandTolerance)
    {
        this.command = command;
        this.commandCode = commandCode;
        this.dimensionFromStartEnd = dimensionFromStartEnd;
        this.commandLength = commandLength;
        this.commandTolerance = commandTolerance;
    }

    private CncCommand command;

    public CncCommand Command
    {
        get => command;
        set => command = value;
    }

    /// <summary>
    /// Starts empty rather than null, so instances from the parameterless constructor have a
    /// non-null code.
    /// </summary>
    private string commandCode = "";

    public string CommandCode
    {
        get => commandCode;
        set => commandCode = value;
    }

    private double dimensionFromStartEnd;

    public double DimensionFromStartEnd
    {
        get => dimensionFromStartEnd;
        set => dimensionFromStartEnd = value;
    }

    private double commandTolerance;

    public double CommandTolerance
    {
        get => commandTolerance;
        set => commandTolerance = value;
    }


    private double commandLength;

    public double CommandLength
    {
        get => commandLength;
        set => commandLength = value;
    }

    public event PropertyChangedEventHandler? PropertyChanged;
}
