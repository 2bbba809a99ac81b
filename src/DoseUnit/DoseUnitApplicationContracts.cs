/*
 * Defines dose-unit contracts: a create/update input checked by data annotations, an audited
 * output DTO with an int key, and a paged, sorted list request with text and active filters.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Melteria.Ris.DoseUnit;

public class CreateUpdateDoseUnitDto
{
    /// <summary>
    /// Name (up to 50 characters) and Symbol (up to 20) are required, while Description is optional
    /// up to 200.
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string Name { get; set; }

    [Required]
    [MaxLength(20)]
    public string Symbol { get; set; }

    [MaxLength(200)]
    public string Description { get; set; }

    public bool IsActive { get; set; } = true;

    public int SortOrder { get; set; } = 0;
}

public class DoseUnitDto : FullAuditedEntityDto<int>
{
    public string Name { get; set; }
    public string Symbol { get; set; }
    public string Description { get; set; }
    public bool IsActive { get; set; }
    public int SortOrder { get; set; }
}

public class DoseUnitGetListDto : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }
    public bool? IsActive { get; set; }
}
