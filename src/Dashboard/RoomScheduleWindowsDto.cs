/*
 * Carries room-level scheduling and target data for the dashboard. RoomTargetsDto holds one room's
 * targets, achievement percentages, utilization and reservation count. RoomScheduleWindowsDto
 * lists a room's performer and procedure windows, and TargetChartDto holds a branch's cash and
 * insurance targets with the parts not yet achieved.
 */
using System;
using System.Collections.Generic;

namespace Melteria.Ris.Dashboard;


public class RoomTargetsDto
{
    public Guid RoomId { get; set; }

    public decimal AchievedCashPercentage { get; set; }
    public decimal AchievedInsurancePercentage { get; set; }

    public decimal RoomUtilizationPercentage { get; set; }

    public int ReservationsCount { get; set; }

    public decimal TargetCash { get; set; }
    public decimal TargetInsurance { get; set; }
}

public class RoomScheduleWindowsDto
{
    public Guid RoomId { get; set; }
    public Guid? ModalityId { get; set; }
    public bool IsScheduleActive { get; set; }

    public bool AllowMixedScheduleReservation { get; set; }
    
    public List<PerformerWindowDto> PerformerWindows { get; set; } = new();
    public List<ProcedureWindowDto> ProcedureWindows { get; set; } = new();
}
public class PerformerWindowDto
{
    public Guid PerformingPhysicianId { get; set; }
    public string PerformerName { get; set; } = null;
    /// <summary>
    /// Capacity here is per day, whereas ProcedureWindowDto limits capacity per hour.
    /// </summary>
    public int MaxCapacityPerDay { get; set; }
    /// <summary>
    /// Start and End are strings defaulting to null, so an unset window has no times, and their
    /// format is set by the filling code.
    /// </summary>
    public string Start { get; set; } = null;
    public string End { get; set; } = null;
}

public class ProcedureWindowDto
{
    public Guid ServiceId { get; set; }
    public string ServiceName { get; set; } = null;
    public int MaxCapacityPerHour { get; set; }
    public string Start { get; set; } = null;
    public string End { get; set; } = null;
}



public class TargetChartDto
{
    public Guid BranchId { get; set; }
    public string BranchName { get; set; }
    public decimal TargetCash { get; set; }
    public decimal TargetInsurance { get; set; }
    public decimal NonAchievedInsurance { get; set; }
    public decimal NonAchievedCash { get; set; }
}
