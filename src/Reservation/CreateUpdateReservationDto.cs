/*
 * Input for creating or updating a reservation: branch, patient, date, the list of services,
 * provider documents, referring physician and an optional downpayment with its payment method.
 */
using System;
using System.Collections.Generic;
using Melteria.Ris.Enums;

namespace Melteria.Ris.Reservation;

public class CreateUpdateReservationDto
{
    public Guid BranchId { get; set; }
    public string? BranchName { get; set; }
    public Guid PatientId { get; set; }
    public string? PatientName { get; set; }
    public string? PatientCode { get; set; }
    public bool VipPatient { get; set; }
    public DateTime ReservationDate { get; set; }
    public string? Comment { get; set; }

    /// <summary>
    /// Not initialised here, so it is null unless the caller supplies a list.
    /// </summary>
    public List<ReservationServiceCreateUpdateDto> Services { get; set; }

    public ICollection<ReservationProviderDocumentDto>? ReservationProviderDocuments { get; set; }

    public ReservationValueObjectDto? ReferringPhysician { get; set; }
    public string? DoctorComments { get; set; }
    /// <summary>
    /// Amount and method are both nullable, and nothing here requires a method when an amount is
    /// given.
    /// </summary>
    public decimal? DownpaymentAmount { get; set; }
    public PaymentMethodEnum? DownpaymentPaymentMethod { get; set; }
    public bool ConfirmScheduleOverride { get; set; }
}
