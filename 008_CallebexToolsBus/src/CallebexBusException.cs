/*
 * An exception that optionally carries a TimeSpan, which stays fixed once constructed.
 */
using System;

namespace Callebex.Tools.Bus;

public class CallebexBusException : Exception
{
    private readonly TimeSpan? _schedulerTimeSpan;

    public TimeSpan? SchedulerTimeSpan => _schedulerTimeSpan;
    
    /// <summary>
    /// Leaves SchedulerTimeSpan null, so callers can tell no span was supplied.
    /// </summary>
    public CallebexBusException()
    {
        _schedulerTimeSpan = null;
    }


    public CallebexBusException(TimeSpan schedulerTimeSpan)
    {
        _schedulerTimeSpan = schedulerTimeSpan;
    }
}
