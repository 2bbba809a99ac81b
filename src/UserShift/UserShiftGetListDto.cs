/*
 * Paged, sorted query for one user's shifts, with optional date bounds given as strings.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.UserShift;

public sealed class UserShiftGetListDto : PagedAndSortedResultRequestDto
{
    public Guid UserId { get; set; }

    public string? DateFrom { get; set; }
    public string? DateTo { get; set; }

}
