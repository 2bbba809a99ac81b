namespace Melteria.Ris.Notifications;

/// <summary>
/// String constants for the RIS notification types.
/// </summary>
public static class RisNotifications
{
    /// <summary>
    /// The dotted prefix groups each key by area: Reservation, Order or Approval.
    /// </summary>
    public const string ReservationInfo = "Ris.Reservation.Info";
    public const string ServicePreparation = "Ris.Reservation.ServicePreparation";

    public const string PaymentInfo = "Ris.Order.PaymentInfo";

    /// <summary>
    /// Patient notification about preparation instructions and branch working hours for a
    /// reserved service.
    /// </summary>
    public const string ServicePrepLocationHours = "Ris.Reservation.ServicePrepLocationHours";

    /// <summary>
    /// Staff alert that a reservation reached the patient or modality reservation limit.
    /// </summary>
    public const string ModalityPatientLimitWarning = "Ris.Reservation.ModalityPatientLimitWarning";

    /// <summary>
    /// Staff notification that an approval request was approved.
    /// </summary>
    public const string ApprovalApproved = "Ris.Approval.Approved";

    /// <summary>
    /// Staff notification that an approval request was rejected.
    /// </summary>
    public const string ApprovalRejected = "Ris.Approval.Rejected";

    /// <summary>
    /// Staff notification that an approval request was suspended.
    /// </summary>
    public const string ApprovalSuspended = "Ris.Approval.Suspended";
}
