namespace ClassLibrary1
{
    /// <summary>
    /// Simulation constants shared by every class; readonly fields, so they are fixed for the whole
    /// run.
    /// </summary>
    public static class Const
    {
        public static readonly double MinMass = 0.001;    
        public static readonly double MinDist = 0.001;
        public static readonly double DefaultMass = 1;    
        public static readonly double DefaultDiameter = 1;    
        public static readonly double DeltaT = 1;
        public static readonly double MaxTime = 3;

        /// <summary>
        /// StabilizeTime, DeltaT and MaxTime are plain values here; dt is the step the model uses.
        /// </summary>
        public static readonly double StabilizeTime = 5;
        public static readonly double k = 0.01;

        public static readonly double dt = 0.01;
        public static readonly double BeginT = 0;


        /// <summary>
        /// a and D feed the pair force in WorkingModel.RecalculateForces.
        /// </summary>
        public static readonly double a = 1;
        public static readonly double D = 1; //D is a constant with specific dimension that has the dimension of activation energy. For cases where the potential represents the pair-wise interaction between atoms, D is the bond energy and a is the range of the potential.
    }
}
