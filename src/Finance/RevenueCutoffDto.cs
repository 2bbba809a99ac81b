namespace Melteria.Ris.Finance;

/// <summary>Impact preview of deferring revenue recognition to a date.</summary>
public sealed class RevenueCutoffPreviewDto
{
    /// <summary>
    /// Applicable false means nothing will be deferred, and Reason gives why.
    /// </summary>
    public DateTime CutoffDate { get; set; }
    /// <summary>
    /// Deferred revenue is recognised again on this date.
    /// </summary>
    public DateTime ReinstateDate { get; set; }
    public bool Applicable { get; set; }
    public string? Reason { get; set; }
    public int LineCount { get; set; }
    /// <summary>
    /// Total of the amounts of the LineCount lines that would be deferred.
    /// </summary>
    public decimal TotalToDefer { get; set; }
}

public sealed class RevenueCutoffLineDto
{
    public decimal Amount { get; set; }
    /// <summary>
    /// Defaults to empty strings, so absent references serialize as "" rather than null.
    /// </summary>
    public string ReferenceId { get; set; } = string.Empty;
    public string OrderCode { get; set; } = string.Empty;
    public string ServiceName { get; set; } = string.Empty;
}

/// <summary>Input for the actual deferral — a single cut-off date.</summary>
public sealed class RevenueCutoffInput
{
    /// <summary>
    /// The only input; the reinstate date is decided elsewhere and returned in the result.
    /// </summary>
    public DateTime CutoffDate { get; set; }
}

/// <summary>Outcome of a deferral run.</summary>
public sealed class RevenueCutoffResultDto
{
    public DateTime CutoffDate { get; set; }
    public DateTime ReinstateDate { get; set; }
    public int LinesDeferred { get; set; }
    public decimal TotalDeferred { get; set; }
}
