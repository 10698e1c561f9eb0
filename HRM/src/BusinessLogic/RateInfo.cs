namespace HRM.BusinessLogic
{
    /// <summary>
    /// The collection rates (percent) in force: social, medical and unemployment insurance.
    /// </summary>
    public class RateInfo
    {
        public decimal Rate_Social { get; set; }
        public decimal Rate_Medical { get; set; }
        public decimal Rate_Unemployed { get; set; }
    }
}
