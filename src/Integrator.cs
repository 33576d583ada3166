namespace ClassLibrary1
{
    public class Integrator
    {
        private WorkingModel _model;

        public Integrator(WorkingModel model)
        {
            _model = model;
        }

    

        public void Step()
        {
            _model.Time += Const.dt;
        }
      

        public void RecalculateForces()
        {
            _model.ResetForce();
            foreach (var p1 in _model.Particles)
            {
                foreach (var p2 in _model.Particles)
                {
                   if (p1 == p2)
                        continue;

                   // Gap between surfaces uses the radii, so two unit particles at distance 1
                   // give dx 0.
                   double dx = (p2.R - p1.R).norma() - p2.D / 2 - p1.D / 2;

                   // ResetForce zeroes p1.F above, so it sums the spring force of every partner.
                   p1.F += Const.k * dx * (p2.R - p1.R)/(p2.R - p1.R).norma() ;
               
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
