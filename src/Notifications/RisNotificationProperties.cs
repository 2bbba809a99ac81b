namespace Melteria.Ris.Notifications;

/// <summary>
/// Property-name constants for the RIS notification types, shared between the publish side
/// and the display side so both reference the same name.
/// </summary>
public static class RisNotificationProperties
{
    /// <summary>
    /// Publisher and renderer match on these exact strings, so any rename must happen on both sides
    /// together.
    /// </summary>
    public const string PatientName = "PatientName";
    public const string PatientCode = "PatientCode";

    /// <summary>
    /// Branch display name.
    /// </summary>
    public const string BranchName = "BranchName";
    public const string ReservationDate = "ReservationDate";
    /// <summary>
    /// Plural key for several services; ServiceName below holds a single one.
    /// </summary>
    public const string ServiceNames = "ServiceNames";

    /// <summary>
    /// Preparation instructions for the booked service(s).
    /// </summary>
    public const string ServicePreparation = "ServicePreparation";

    public const string OrderCode = "OrderCode";

    /// <summary>
    /// Payment amount(s) for the paid services.
    /// </summary>
    public const string AmountPaid = "AmountPaid";
    public const string PaymentMethod = "PaymentMethod";
    /// <summary>
    /// Sent with AmountPaid and PaymentMethod in payment notifications.
    /// </summary>
    public const string Balance = "Balance";
    public const string ServiceName = "ServiceName";
    public const string Reason = "Reason";

    /// <summary>
    /// Branch address.
    /// </summary>
    public const string BranchAddress = "BranchAddress";

    /// <summary>
    /// Map link for the branch location.
    /// </summary>
    public const string BranchMapsUrl = "BranchMapsUrl";

    public const string WorkingHours = "WorkingHours";
    /// <summary>
    /// LimitType, PatientValue and ModalityMax below fill the limit-warning notification.
    /// </summary>
    public const string ModalityName = "ModalityName";

    /// <summary>
    /// Type of the reservation limit that was reached.
    /// </summary>
    public const string LimitType = "LimitType";

    /// <summary>
    /// The patient's value counted against the limit.
    /// </summary>
    public const string PatientValue = "PatientValue";

    /// <summary>
    /// The modality limit.
    /// </summary>
    public const string ModalityMax = "ModalityMax";
}
