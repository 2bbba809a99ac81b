/*
 * Holds OCR output for a patient ID: a national id and names, each nullable, plus whether an
 * engine is configured.
 */
namespace Melteria.Ris.Ocr;

public class OcrPatientIdResultDto
{
    public bool EngineConfigured { get; set; }
    public string? NationalId { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
}
