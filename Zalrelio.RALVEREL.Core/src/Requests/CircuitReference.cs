namespace Zalrelio.RALVEREL.Core.Requests
{
    /// <summary>
    /// The circuit a GPA registration refers to, passed where the execution time goes: Nc, no circuit,
    /// adds no time (README, Assumptions).
    /// </summary>
    internal static class CircuitReference
    {
        internal const int Nc = 0;
    }
}
