namespace PelveLix.Services;

/// <summary>
/// Follows one play of a song and decides when it has lasted long enough to count as a listen:
/// only time that really played, at normal speed and without seeking, is counted.
/// </summary>
public sealed class QualifiedListen
{
    /// <summary>
    /// Only time that actually played counts, so a play needs 30 seconds of counted time to be a
    /// listen.
    /// </summary>
    public const double RequiredSeconds = 30;
    private const double Tolerance = 0.75;

    private double? _lastPosition;
    private double _lastTimestamp;

    public QualifiedListen(int songId)
    {
        SongId = songId;
    }

    public int SongId { get; }
    public string PlayId { get; } = Guid.NewGuid().ToString("N");
    public double Seconds { get; private set; }
    public bool Started { get; set; }

    /// <summary>Takes one sample of the position (seconds) at a time (milliseconds); answers whether the play now counts.</summary>
    public bool Sample(double position, double timestampMilliseconds, bool playing, double rate)
    {
        if (!playing || !double.IsFinite(position) || position < 0)
        {
            Interrupt();
            return Seconds >= RequiredSeconds;
        }
        if (_lastPosition is { } last)
        {
            var advanced = position - last;
            var elapsed = (timestampMilliseconds - _lastTimestamp) / 1000d * rate;
            // A step counts only if the position moved forward while time passed. A jump more than
            // 0.75 s beyond the rate-scaled time is treated as a seek. The smaller of the two is
            // added, so a 1.5 s advance in 1 s at rate 1 adds 1 s.
            if (advanced > 0 && elapsed > 0 && advanced <= elapsed + Tolerance)
                Seconds += Math.Min(advanced, elapsed);
        }
        // The position and time are kept even for a step that was not counted, so the next sample
        // measures from here.
        _lastPosition = position;
        _lastTimestamp = timestampMilliseconds;
        return Seconds >= RequiredSeconds;
    }

    /// <summary>A seek, a pause or a stall: the next sample starts a new stretch instead of counting the jump.</summary>
    public void Interrupt() => _lastPosition = null;
}
