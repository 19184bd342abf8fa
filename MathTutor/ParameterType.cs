namespace MathTutor
{
    /// <summary>
    /// The four parameters of a function, A to D, in the order of its labels and initial values.
    /// </summary>
    public enum ParameterType
    {
        Amplitude,
        Frequency,
        HorizontalShift,
        VerticalShift
    }
}
