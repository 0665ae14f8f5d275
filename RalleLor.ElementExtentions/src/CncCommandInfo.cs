/*
 * Holds one CNC command's values (the command, its code, a dimension from start/end, a length and
 * a tolerance) and raises PropertyChanged whenever a property is set, so bound views can refresh.
 */
using System.ComponentModel;

namespace RalleLor.ElementExtentions.StorageClasses.CNC.DataClasses;

public class CncCommandInfo : INotifyPropertyChanged
{
    public CncCommandInfo()
    {
    }

    /// <summary>
    /// Writes the backing fields directly, so building an instance raises no PropertyChanged
    /// events.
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
        // Every setter notifies on each assignment, even when the new value equals the old one.
        set { command = value; OnPropertyChanged(nameof(Command)); }
    }

    /// <summary>
    /// Starts as an empty string so the parameterless constructor leaves no null code; the numeric
    /// fields default to zero.
    /// </summary>
    private string commandCode = "";

    public string CommandCode
    {
        get => commandCode;
        set { commandCode = value; OnPropertyChanged(nameof(CommandCode)); }
    }

    private double dimensionFromStartEnd;

    public double DimensionFromStartEnd
    {
        get => dimensionFromStartEnd;
        set { dimensionFromStartEnd = value; OnPropertyChanged(nameof(DimensionFromStartEnd)); }
    }

    private double commandTolerance;

    public double CommandTolerance
    {
        get => commandTolerance;
        set { commandTolerance = value; OnPropertyChanged(nameof(CommandTolerance)); }
    }


    private double commandLength;

    public double CommandLength
    {
        get => commandLength;
        set { commandLength = value; OnPropertyChanged(nameof(CommandLength)); }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// With no subscribers, the null-conditional call makes this a no-op.
    /// </summary>
    private void OnPropertyChanged(string propertyName) =>
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
}
