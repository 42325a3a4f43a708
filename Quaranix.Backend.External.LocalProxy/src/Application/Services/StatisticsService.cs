/*
 * Records proxy statistics: the process start time, the time of the last logged request and a
 * request counter. The memory working set is read on each call.
 */
using System.Diagnostics;

namespace Quaranix.Backend.External.LocalProxy.Application.Services;

public class StatisticsService : IStatisticsService
{
    private readonly DateTime _startTime = Process.GetCurrentProcess().StartTime;
    private DateTime _lastRequestTime;
    private int _requestCounter;

    public DateTime GetLastRequestTime() => _lastRequestTime;

    public long GetMemoryUsed() => Environment.WorkingSet;

    public int GetRequestCounter() => _requestCounter;

    public DateTime GetStartTime() => _startTime;

    public void LogRequest()
    {
        _lastRequestTime = DateTime.Now;
        // Interlocked keeps increments from parallel requests from being lost.
        Interlocked.Increment(ref _requestCounter);
    }

    public void ResetRequestCounter() => Interlocked.Exchange(ref _requestCounter, 0);
}
