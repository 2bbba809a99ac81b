/*
 * Enumerations for Ris priority, patient class, payment, order service, worklist, study,
 * reservation and shift states. Only Priority, PatientClassEnum and PaymentMethodEnum declare a
 * member, one each.
 */
namespace Melteria.Ris.Enums;

public enum Priority
{
    Regular
}

public enum PatientClassEnum
{
    Out
}

public enum PaymentTypeEnum
{
}

public enum PaymentMethodEnum
{
    Cash
}

public enum OrderServiceStatusEnum
{
}

public enum LateralityEnum
{
}

public enum WorkListItemStatusEnum
{
}

public enum StudyStatus
{
}

public enum DeliveredToEnum
{
}

public enum ReservationStatusEnum
{
}

public enum ShiftStatusEnum
{
}

public enum RisLandingPageEnum
{
}
