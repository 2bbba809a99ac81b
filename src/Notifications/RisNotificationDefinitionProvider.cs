/*
 * Registers the RIS notification definitions: reservation info, service preparation, payment info,
 * service preparation location and hours, modality patient-limit warnings, and three approval
 * outcomes. Define creates each definition with a display name localized through L and attaches
 * its placeholder keys by calling one of the Add...Placeholders helpers. It then hands all eight
 * to context.Add in one call. The helpers are shared: the reservation set serves two definitions
 * and the approval set serves three, so editing a helper changes every definition that uses it.
 * Placeholder descriptions are plain English strings, while display names go through the
 * RisResource localization resource.
 */
using Dignite.Abp.Notifications;
using Melteria.Ris.Localization;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Melteria.Ris.Notifications
{
    public class RisNotificationDefinitionProvider : INotificationDefinitionProvider, ITransientDependency
    {
        public void Define(INotificationDefinitionContext context)
        {
            var reservationInfo = new NotificationDefinition(RisNotifications.ReservationInfo, displayName: L("Notification:ReservationInfo"));
            AddReservationPlaceholders(reservationInfo);
            var servicePreparation = new NotificationDefinition(RisNotifications.ServicePreparation, displayName: L("Notification:ServicePreparation"));
            AddReservationPlaceholders(servicePreparation);
            var paymentInfo = new NotificationDefinition(RisNotifications.PaymentInfo, displayName: L("Notification:PaymentInfo"));
            AddPaymentPlaceholders(paymentInfo);
            var servicePrepLocationHours = new NotificationDefinition(RisNotifications.ServicePrepLocationHours, displayName: L("Notification:ServicePrepLocationHours"));
            AddServicePrepLocationHoursPlaceholders(servicePrepLocationHours);
            var modalityPatientLimitWarning = new NotificationDefinition(RisNotifications.ModalityPatientLimitWarning, displayName: L("Notification:ModalityPatientLimitWarning"));
            AddModalityPatientLimitWarningPlaceholders(modalityPatientLimitWarning);
            var approvalApproved = new NotificationDefinition(RisNotifications.ApprovalApproved, displayName: L("Notification:ApprovalApproved"));
            AddApprovalPlaceholders(approvalApproved);
            var approvalRejected = new NotificationDefinition(RisNotifications.ApprovalRejected, displayName: L("Notification:ApprovalRejected"));
            AddApprovalPlaceholders(approvalRejected);
            var approvalSuspended = new NotificationDefinition(RisNotifications.ApprovalSuspended, displayName: L("Notification:ApprovalSuspended"));
            AddApprovalPlaceholders(approvalSuspended);

            // A definition built above but left out of this call is never handed to the context,
            // so each new one must be added here too.
            context.Add(reservationInfo, servicePreparation, paymentInfo, servicePrepLocationHours, modalityPatientLimitWarning, approvalApproved, approvalRejected, approvalSuspended);
        }

        /// <summary>
        /// Used for approved, rejected and suspended alike, so all three expose the same four keys,
        /// Reason included.
        /// </summary>
        private static void AddApprovalPlaceholders(NotificationDefinition definition)
        {
            definition["Placeholder:PatientName"] = "Patient name";
            definition["Placeholder:PatientCode"] = "Patient code";
            definition["Placeholder:ServiceName"] = "Service name";
            definition["Placeholder:Reason"]      = "Rejection / suspension reason or comment";
        }

        /// <summary>
        /// Shared by reservation info and service preparation, so both carry the reservation date,
        /// the reserved service names and the preparation text.
        /// </summary>
        private static void AddReservationPlaceholders(NotificationDefinition definition)
        {
            definition["Placeholder:PatientName"] = "Patient name";
            definition["Placeholder:PatientCode"] = "Patient code";
            definition["Placeholder:BranchName"] = "Branch name";
            definition["Placeholder:ReservationDate"] = "Reservation date and time";
            definition["Placeholder:ServiceNames"] = "Comma-separated reserved service names";
            definition["Placeholder:ServicePreparation"] = "Service preparation instructions";
        }

        /// <summary>
        /// Adds the order code and the payment and balance amounts to the patient and branch keys;
        /// only payment info uses it.
        /// </summary>
        private static void AddPaymentPlaceholders(NotificationDefinition definition)
        {
            definition["Placeholder:PatientName"] = "Patient name";
            definition["Placeholder:PatientCode"] = "Patient code";
            definition["Placeholder:BranchName"] = "Branch name";
            definition["Placeholder:OrderCode"] = "Order code";
            definition["Placeholder:AmountPaid"] = "Amount paid";
            definition["Placeholder:PaymentMethod"] = "Payment method";
            definition["Placeholder:Balance"] = "Remaining balance";
        }

        /// <summary>
        /// Adds the branch address, maps link and working hours to the patient and reservation
        /// keys; only the location-and-hours definition uses it.
        /// </summary>
        private static void AddServicePrepLocationHoursPlaceholders(NotificationDefinition definition)
        {
            definition["Placeholder:PatientName"] = "Patient name";
            definition["Placeholder:PatientCode"] = "Patient code";
            definition["Placeholder:BranchName"] = "Branch name";
            definition["Placeholder:BranchAddress"] = "Branch address";
            definition["Placeholder:BranchMapsUrl"] = "Branch maps URL";
            definition["Placeholder:WorkingHours"] = "Branch working hours (formatted)";
            definition["Placeholder:ReservationDate"] = "Reservation date and time";
        }

        /// <summary>
        /// LimitType is described as Weight or Waist, and PatientValue and ModalityMax hold the
        /// patient's figure and the modality's maximum for that measure.
        /// </summary>
        private static void AddModalityPatientLimitWarningPlaceholders(NotificationDefinition definition)
        {
            definition["Placeholder:PatientName"]    = "Patient name";
            definition["Placeholder:PatientCode"]    = "Patient code";
            definition["Placeholder:ModalityName"]   = "Modality name";
            definition["Placeholder:LimitType"]      = "Limit type (Weight or Waist)";
            definition["Placeholder:PatientValue"]   = "Patient value";
            definition["Placeholder:ModalityMax"]    = "Modality maximum";
        }

        /// <summary>
        /// Wraps a key in a LocalizableString for RisResource, so the display text is looked up
        /// when it is needed rather than fixed here.
        /// </summary>
        private static LocalizableString L(string name)
            => LocalizableString.Create<RisResource>(name);
    }
}
