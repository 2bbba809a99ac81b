/*
 * Registers the Ris permission group with ABP's permission system as a tree of top-level
 * permissions and child permissions, with names taken from the RisPermissions constants. Define
 * adds the group first and then each permission to it. Children are added through the object that
 * AddPermission returns, so a parent must be created before its children. Every display name is a
 * LocalizableString built by L against RisResource, so the text is resolved from localization
 * resources when shown, not here. Every entry is declared for both host and tenant sides and is
 * enabled.
 */
using Melteria.Ris.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Melteria.Ris.Permissions
{
    /// <summary>
    /// ABP calls Define on PermissionDefinitionProvider subclasses while it builds its permission
    /// definitions; this class only declares names and structure and neither checks nor grants
    /// anything.
    /// </summary>
    public class RisPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            // The group name is "Ris", and its localization key is built from the same constant,
            // giving "Permission:Ris".
            var myGroup = context.AddGroup(RisPermissions.GroupName, L("Permission:"+RisPermissions.GroupName));

            // MultiTenancySides.Both makes the permission available to the host and to tenants,
            // and isEnabled:true keeps it active; every entry below repeats these two settings.
            myGroup.AddPermission(RisPermissions.CanEditPatientData, L("Permission:CanEditPatientData"), MultiTenancySides.Both, isEnabled:true);
            myGroup.AddPermission(RisPermissions.CanOverrideServicePrice, L("Permission:CanOverrideServicePrice"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.CanOverridePatientPercentage, L("Permission:CanOverridePatientPercentage"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.UseProviderIfDisabled, L("Permission:UseProviderIfDisabled"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.UseCoveragePlanIfDisabled, L("Permission:UseCoveragePlanIfDisabled"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.CanBypassPatientEnforcedSearch, L("Permission:CanBypassPatientEnforcedSearch"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.PatientRefund, L("Permission:PatientRefund"), MultiTenancySides.Both, isEnabled: true);
            // Unlike the entries around it, this key is built from the full constant, so it
            // becomes "Permission:Ris.CanBypassUploadProviderDocumentEnforcement", and the
            // resource needs that exact key.
            myGroup.AddPermission(RisPermissions.CanBypassUploadProviderDocumentEnforcement , L("Permission:"+ RisPermissions.CanBypassUploadProviderDocumentEnforcement), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.EnforceBranchSwitch, L("Permission:EnforceBranchSwitch"), MultiTenancySides.Both, isEnabled: true);
            //WorkList
            var worklistPermission = myGroup.AddPermission(RisPermissions.WorkList, L("Permission:WorkList"), MultiTenancySides.Both, isEnabled: true);
            // AllowOpenNonPaidWorklist is a child of WorkList, which matches its name prefix
            // "Ris.WorkList.".
            worklistPermission.AddChild(RisPermissions.AllowOpenNonPaidWorklist, L("Permission:AllowOpenNonPaidWorklist"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.ExtraDiscount, L("Permission:ExtraDiscount"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.UpdateVisitInfo, L("Permission:UpdateVisitInfo"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.BranchSelectionControlInNewReservations, L("Permission:BranchSelectionControlInNewReservations"), MultiTenancySides.Both, isEnabled: true);
            // The localization key "Permission:SendWhatsAppWelcomeMessage" differs from the
            // permission name "Ris.SendWelcomeMessage", so renaming one leaves the other
            // unchanged.
            myGroup.AddPermission(RisPermissions.SendWelcomeMessage, L("Permission:SendWhatsAppWelcomeMessage"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.CanBypassModalitySchedule, L("Permission:CanBypassModalitySchedule"), MultiTenancySides.Both, isEnabled: true);
            myGroup.AddPermission(RisPermissions.CanBypassReferringRequirement, L("Permission:CanBypassReferringRequirement"), MultiTenancySides.Both, isEnabled: true);

            // Reservation is a parent node. The six AddChild calls below nest create, update,
            // delete, cancel, down-payment and preparation-acknowledgement permissions under it.
            var reservationPermission = myGroup.AddPermission(RisPermissions.Reservation, L("Permission:Reservation"), MultiTenancySides.Both, isEnabled: true);
            reservationPermission.AddChild(RisPermissions.CreateReservation, L("Permission:CreateReservation"), MultiTenancySides.Both, isEnabled: true);
            reservationPermission.AddChild(RisPermissions.UpdateReservation, L("Permission:UpdateReservation"), MultiTenancySides.Both, isEnabled: true);
            reservationPermission.AddChild(RisPermissions.DeleteReservation, L("Permission:DeleteReservation"), MultiTenancySides.Both, isEnabled: true);
            reservationPermission.AddChild(RisPermissions.CancelReservation, L("Permission:CancelReservation"), MultiTenancySides.Both, isEnabled: true);
            reservationPermission.AddChild(RisPermissions.RecordDownpayment, L("Permission:RecordDownpayment"), MultiTenancySides.Both, isEnabled: true);
            reservationPermission.AddChild(RisPermissions.MustAcknowledgeServicePreparations, L("Permission:MustAcknowledgeServicePreparations"), MultiTenancySides.Both, isEnabled: true);

            // Order is a parent node, and every AddChild call up to the OrderService block nests a
            // permission under it.
            var orderPermission = myGroup.AddPermission(RisPermissions.Order, L("Permission:Order"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.CreateOrder, L("Permission:CreateOrder"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.UpdateOrder, L("Permission:UpdateOrder"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.DeleteOrder, L("Permission:DeleteOrder"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.CancelOrder, L("Permission:CancelOrder"), MultiTenancySides.Both, isEnabled: true);
            // This permission's name is "Ris.Reservation.ShowEmergencyButton", yet it sits under
            // Order here, because tree position depends only on which parent's AddChild registers
            // it.
            orderPermission.AddChild(RisPermissions.ShowEmergencyBtn, L("Permission:ShowEmergencyBtn"), MultiTenancySides.Both , isEnabled: true);
            // CashPayment and VisaPayment are separate children, so each payment method can be
            // granted on its own.
            orderPermission.AddChild(RisPermissions.CashPayment, L("Permission:CashPayment"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.VisaPayment, L("Permission:VisaPayment"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.CanBypassUpdateOrderDateLimitation, L("Permission:CanBypassUpdateOrderDateLimitation"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.CanBypassCancelOrderDateLimitation, L("Permission:CanBypassCancelOrderDateLimitation"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.ChangeTransactionPaymentMethod, L("Permission:ChangeTransactionPaymentMethod"), MultiTenancySides.Both, isEnabled: true);
            orderPermission.AddChild(RisPermissions.CanViewOrderLog, L("Permission:CanViewOrderLog"), MultiTenancySides.Both, isEnabled: true);

            // Besides create, update and delete, OrderService also holds the procedure-management
            // and performing-physician permissions.
            var orderServicePermission = myGroup.AddPermission(RisPermissions.OrderService, L("Permission:OrderService"), MultiTenancySides.Both, isEnabled: true);
            orderServicePermission.AddChild(RisPermissions.CreateOrderService, L("Permission:CreateOrderService"), MultiTenancySides.Both, isEnabled: true);
            orderServicePermission.AddChild(RisPermissions.UpdateOrderService, L("Permission:UpdateOrderService"), MultiTenancySides.Both, isEnabled: true);
            orderServicePermission.AddChild(RisPermissions.DeleteOrderService, L("Permission:DeleteOrderService"), MultiTenancySides.Both, isEnabled: true);
            orderServicePermission.AddChild(RisPermissions.ManageOrderProcedure, L("Permission:ManageOrderProcedure"), MultiTenancySides.Both, isEnabled: true );
            orderServicePermission.AddChild(RisPermissions.AssignPerformingPhysician, L("Permission:AssignPerformingPhysician"), MultiTenancySides.Both, isEnabled: true);


            myGroup.AddPermission(RisPermissions.Dashboard, L("Permission:Dashboard"), MultiTenancySides.Both , isEnabled:true);

            //UserShift
            var userShiftPermission = myGroup.AddPermission(RisPermissions.UserShift, L("Permission:UserShift"), MultiTenancySides.Both, isEnabled: true);
            // EndShift, PrintReport and SettleShiftVariance all sit under UserShift.
            userShiftPermission.AddChild(RisPermissions.EndShift, L("Permission:EndShift"), MultiTenancySides.Both, isEnabled: true);
            userShiftPermission.AddChild(RisPermissions.PrintReport, L("Permission:PrintReport"), MultiTenancySides.Both, isEnabled: true);
            userShiftPermission.AddChild(RisPermissions.SettleShiftVariance, L("Permission:SettleShiftVariance"), MultiTenancySides.Both, isEnabled: true);

            // PatientDoseBalance follows the same parent-with-Create/Update/Delete pattern as the
            // blocks above.
            var patientDoseBalancePermission = myGroup.AddPermission(RisPermissions.PatientDoseBalance, L("Permission:PatientDoseBalance"), MultiTenancySides.Both, isEnabled: true);
            patientDoseBalancePermission.AddChild(RisPermissions.CreatePatientDoseBalance, L("Permission:CreatePatientDoseBalance"), MultiTenancySides.Both, isEnabled: true);
            patientDoseBalancePermission.AddChild(RisPermissions.UpdatePatientDoseBalance, L("Permission:UpdatePatientDoseBalance"), MultiTenancySides.Both, isEnabled: true);
            patientDoseBalancePermission.AddChild(RisPermissions.DeletePatientDoseBalance, L("Permission:DeletePatientDoseBalance"), MultiTenancySides.Both, isEnabled: true);
        }
        /// <summary>
        /// Wraps a key as a LocalizableString tied to RisResource; the lookup of the text happens
        /// when it is displayed, not in this call.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<RisResource>(name);
        }
    }
}
