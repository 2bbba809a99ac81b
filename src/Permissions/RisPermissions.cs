/*
 * Defines each Ris permission name as a string constant. Most names are dotted strings built from
 * the group prefix "Ris", a feature segment and, for some, a shared action suffix.
 * RisPermissionDefinitionProvider registers these names, and GetAll returns the constant values by
 * reflection. Because they are const, their values are fixed at compile time into any code that
 * uses them.
 */
using Volo.Abp.Reflection;

namespace Melteria.Ris.Permissions
{
    /// <summary>
    /// Changing a value changes the permission name itself, so any check or grant made with the old
    /// string no longer matches.
    /// </summary>
    public class RisPermissions
    {
        public const string GroupName = "Ris";
        /// <summary>
        /// These fragments are not permissions on their own. Each begins with a dot, so
        /// concatenating one yields names such as "Ris.Order.Create".
        /// </summary>
        public const string Create = ".Create";
        public const string Update = ".Update";
        public const string Delete = ".Delete";
        public const string Cancel = ".Cancel";
        public const string ManageProcedure = ".ManageProcedure";
        public const string ShowEmergencybtn = ".ShowEmergencyButton";
        /// <summary>
        /// Flat permissions are the group name plus one segment, for example
        /// "Ris.CanEditPatientData".
        /// </summary>
        public const string CanEditPatientData = GroupName+".CanEditPatientData";
        public const string CanOverrideServicePrice = GroupName+".CanOverrideServicePrice";
        public const string CanOverridePatientPercentage = GroupName + ".CanOverridePatientPercentage";
        public const string UseProviderIfDisabled = GroupName+".UseProviderIfDisabled";
        public const string UseCoveragePlanIfDisabled = GroupName+".UseCoveragePlanIfDisabled";
        public const string CanBypassPatientEnforcedSearch = GroupName+".CanBypassPatientEnforcedSearch";
        public const string CanBypassUploadProviderDocumentEnforcement = GroupName + ".CanBypassUploadProviderDocumentEnforcement";
        public const string PatientRefund = GroupName+".PatientRefund";
        public const string EnforceBranchSwitch = GroupName+".EnforceBranchSwitch";

        public const string ExtraDiscount = GroupName + ".ExtraDiscount";
        public const string UpdateVisitInfo = GroupName + ".UpdateVisitInfo";
        public const string BranchSelectionControlInNewReservations = GroupName + ".BranchSelectionControlInNewReservations";
        public const string SendWelcomeMessage = GroupName + ".SendWelcomeMessage";
        public const string CanBypassModalitySchedule = GroupName + ".CanBypassModalitySchedule";
        public const string CanBypassReferringRequirement = GroupName + ".CanBypassReferringRequirement";

        public const string Reservation = GroupName + ".Reservation";

        /// <summary>
        /// Children append a suffix to their parent's name: "Ris.Reservation" + ".Create" =
        /// "Ris.Reservation.Create".
        /// </summary>
        public const string CreateReservation = Reservation + Create;
        public const string UpdateReservation = Reservation + Update;
        public const string CancelReservation = Reservation + Cancel;
        public const string DeleteReservation = Reservation + Delete;
        /// <summary>
        /// Resolves to "Ris.Reservation.ShowEmergencyButton", because the constant's value, not its
        /// name, supplies the suffix.
        /// </summary>
        public const string ShowEmergencyBtn = Reservation + ShowEmergencybtn;
        public const string RecordDownpayment = Reservation + ".RecordDownpayment";
        public const string MustAcknowledgeServicePreparations = Reservation + ".MustAcknowledgeServicePreparations";

        public const string Order = GroupName + ".Order";

        public const string CreateOrder = Order + Create;
        public const string UpdateOrder = Order + Update;
        public const string DeleteOrder =  Order + Delete;
        public const string CancelOrder = Order + Cancel;

        /// <summary>
        /// Order-specific permissions use inline suffixes instead of the shared fragments, giving
        /// names such as "Ris.Order.CashPayment".
        /// </summary>
        public const string CanBypassUpdateOrderDateLimitation = Order+".CanBypassUpdateOrderDateLimitation";
        public const string CanBypassCancelOrderDateLimitation = Order+".CanBypassCancelOrderDateLimitation";
        public const string CashPayment = Order+".CashPayment";
        public const string VisaPayment = Order+".VisaPayment";
        public const string ChangeTransactionPaymentMethod = Order+".ChangeTransactionPaymentMethod";
        public const string CanViewOrderLog = Order+".CanViewOrderLog";


        public const string OrderService = GroupName + ".OrderService";

        public const string CreateOrderService = OrderService + Create;
        public const string UpdateOrderService = OrderService + Update;
        public const string DeleteOrderService = OrderService + Delete;
        /// <summary>
        /// Reuses the ManageProcedure fragment, giving "Ris.OrderService.ManageProcedure".
        /// </summary>
        public const string ManageOrderProcedure = OrderService + ManageProcedure;
        public const string AssignPerformingPhysician = OrderService + ".AssignPerformingPhysician";

        public const string Dashboard = GroupName+ ".Dashboard";

        public const string UserShift = GroupName + ".UserShift";
        public const string EndShift = UserShift + ".EndShift";
        public const string PrintReport = UserShift + ".PrintReport";
        public const string SettleShiftVariance = UserShift + ".SettleShiftVariance";

        public const string WorkList = GroupName + ".WorkList";
        /// <summary>
        /// Resolves to "Ris.WorkList.AllowOpenNonPaidWorklist".
        /// </summary>
        public const string AllowOpenNonPaidWorklist = WorkList + ".AllowOpenNonPaidWorklist";

        public const string PatientDoseBalance = GroupName + ".PatientDoseBalance";
        /// <summary>
        /// Uses the same shared suffixes, so the names run from "Ris.PatientDoseBalance.Create" to
        /// "Ris.PatientDoseBalance.Delete".
        /// </summary>
        public const string CreatePatientDoseBalance = PatientDoseBalance + Create;
        public const string UpdatePatientDoseBalance = PatientDoseBalance + Update;
        public const string DeletePatientDoseBalance = PatientDoseBalance + Delete;



        /// <summary>
        /// Returns the values of every public constant found by reflection. The result also
        /// includes GroupName and the suffix fragments, so callers receive strings such as "Ris"
        /// and ".Delete" alongside the full permission names.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(RisPermissions));
        }
    }
}
