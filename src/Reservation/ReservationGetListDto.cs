/*
 * Paging, sorting and filter input for listing reservations. Every filter is nullable, and several
 * of them are lists of ids. Reservation dates are strings rather than DateTime values.
 */
using System;
using System.Collections.Generic;
using Melteria.Ris.Enums;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.Reservation;

public class ReservationGetListDto: PagedAndSortedResultRequestDto
{
    public Guid? PatientId { get; set; }
    /// <summary>
    /// BranchId and PatientCode are init-only, so they can be set only while the object is being
    /// created or bound.
    /// </summary>
    public Guid? BranchId { get; init; }
    public List<Guid>? PatientIds { get; set; }
    public string? ReservationDate { get; set; }
    public ReservationStatusEnum? Status { get; set; }
    public List<Guid>? Ids { get; set; }
    public List<Guid>? RoomIds { get; set; }
    public List<Guid>? BranchIds { get; set; }
    public List<Guid>? ServiceIds { get; set; }
    public string? ReservationDateFrom { get; set; }
    public string? ReservationDateTo { get; set; }
    public string? Code { get; set; }
    public string? PatientCode { get; init; }
    public Guid? ProviderId { get; set; }
}
