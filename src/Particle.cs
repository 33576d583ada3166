/*
 * Holds the state of one point mass: position R, velocity V, accumulated force F, mass M and
 * diameter D. A new particle starts at rest with the default mass and diameter.
 */
namespace ClassLibrary1
{
    public class Particle
    {
        public Particle(double x, double y, double z)
        {
            R = new Vector3D(x, y, z);   
            F = new Vector3D();  
            V = new Vector3D();
            M = Const.DefaultMass; 
            D = Const.DefaultDiameter;
        }
        
        public double id;
        public double M { get; set; }
        public double D { get; set; }
        public Vector3D V { get; set; }
        public Vector3D R { get; set; }
        public Vector3D F { get; set; }
      
        /// <summary>
        /// When true, WorkingModel.Integrate leaves this particle's velocity and position
        /// unchanged.
        /// </summary>
        public bool boundary;

    
    }
}
