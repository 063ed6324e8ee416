// ReSharper disable UnusedMember.Global

namespace TellaLin.UIDataModel.Grids
{
    /// <summary>
    /// Names the project grid's columns. Values are implicit, counting from ParentProjectId at 0 to
    /// Rounding at 29, so inserting a member shifts the number of every later one.
    /// </summary>
    public enum ProjectColumn
    {
        ParentProjectId,
        ProjectId,
        ProjectDescription,
        ProjectOwner,
        ProjectLifeCycle,
        TextColor,
        BackgroundColor,
        StartDate,
        EndDate,
        MaxWorkingTime,
        CustomerRefNr,
        CustomerName,
        ProjectState,
        StateDescription,
        InheritCommonTasks,
        OrderBased,
        CostCenter,
        OrderType,
        ContractId,
        PlaceOfServiceProvision,
        ChargingJourneyTime,
        YellowTrafficLight,
        RedTrafficLight,
        ProjectAvailibility,
        Account,
        PricePerHour,
        Vat,
        Currency,
        RoundPrecisionInMinutes, 
        Rounding
    }
}
