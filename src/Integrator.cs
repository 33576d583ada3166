namespace ClassLibrary1
{
    public class Integrator
    {
        private WorkingModel _model;

        private double dx = 1;
        private double F = 0;
 
 
        public Integrator(WorkingModel model)
        {
            _model = model;
        }

    

        public void Step()
        {
            _model.Time += Const.dt;
        }
      

        public void RecalculateForces()
        {       foreach (var p1 in _model.Particles)
            {
                foreach (var p2 in _model.Particles)
                {
                   if (p1 == p2)
                        continue;

                   // Gap between surfaces uses full diameters, so two unit particles at distance 2
                   // give dx 0.
                   dx = (p2.R - p1.R).norma() - p2.D  - p1.D;
                   F = Const.k * dx ;

                   // Each pass overwrites p1.F, so only the last partner's spring force remains.
                   p1.F = F * (p2.R - p1.R)/(p2.R - p1.R).norma() ;
               
                }
            }
        }

        public void Integrate(WorkingModel model)
        {
            foreach (var p1 in _model.Particles)
            {
                p1.V = p1.V + p1.F * (Const.dt / p1.M);
                p1.R = p1.R + p1.V * Const.dt;
            }
        }
    }
}
