/*
 * Owns the particle list and the simulation time, and advances the system one step at a time.
 * Forces accumulate, so each step needs ResetForce first, then RecalculateForces and any
 * Viscousity, then Integrate, which updates velocities before positions. InitialSpallation and
 * boundaries edit velocities directly between steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ClassLibrary1
{
    public class WorkingModel
    {
        public double Time = Const.BeginT;
        private List<Particle> _particles = new List<Particle>();

        public WorkingModel()
        {
        }

        /// <summary>
        /// Each read returns a fresh array. Adding to that array does not change the model, but its
        /// elements are the stored particle objects, so edits made to them persist.
        /// </summary>
        public Particle[] Particles
        {
            get
            {
                return _particles.ToArray();
            }
        }

        public void Add(Particle p)
        { 
             
            if(p.M < Const.MinMass) //all of them have to be not less than 0.001
                throw new Exception("Invalid Mass");

            foreach(var Par in _particles)
            if ((Par.R - p.R).norma() < Const.MinDist)
                throw new Exception("Invalid Distanse");

            if ( p.D < Const.MinDist)
                throw new Exception("Invalid Diameter");

            _particles.Add(p);
            // The id is the list count after insertion, so ids start at 1 and rise in insertion
            // order.
            _particles[_particles.Count() - 1].id = _particles.Count();
        }

        public void RecalculateForces()
        {
           foreach (var p1 in Particles)
            {
                foreach (var p2 in Particles)
                {
                    // Ids follow insertion order (see Add), so each unordered pair is visited once.
                    if (p1.id >= p2.id)
                        continue;

                    double R12 = (p2.R - p1.R).norma();
                    // At R12 = a the bracket is 1 − 2, so F = −D and the pair is pulled together.
                    // Below about 0.89a, where (a/R12)^6 exceeds 2, F turns positive and pushes
                    // the pair apart.
                    double F = Const.D* ((Math.Pow((Const.a /R12), 12) - 2 * Math.Pow((Const.a /R12), 6)));

                    Vector3D FV = F * (p2.R - p1.R)/(p2.R - p1.R).norma() ;

                    // Both particles of the pair receive the pair term, in opposite directions.
                    p1.F -= FV;
                    p2.F += FV;
                }
            }
        }
       
          public void Integrate()
        {   
            Time += Const.dt;

            foreach (var p1 in Particles)
            {
                if (p1.boundary == false)
                {
                    // Velocity is updated first and the new velocity then moves the position. For
                    // example, F = 1, M = 1 and dt = 0.01 change V by 0.01 and R by V·0.01.
                    p1.V = p1.V + p1.F * (Const.dt / p1.M);
                    p1.R = p1.R + p1.V * Const.dt;
                }
            }
        }


          public void ResetForce()
          {
              foreach (var p1 in Particles)  
              {

                  p1.F = new Vector3D();
              }

          }

          public void Viscousity(double mu)
          {
              foreach (var p1 in Particles)
              {
                  p1.F += -mu * p1.V;
              }
          }


          public void InitialSpallation()
          {
              foreach (var p1 in Particles)
             {
                   if (p1.R.X < 1.3 * Const.a)
                       p1.V.X = 5;
                 }
          }

          public void boundaries()
          {
              foreach (var p1 in Particles)
              {
                  if ((p1.R.Z > 0 && p1.R.Z < 1 * Const.a) || (p1.R.Z < 5 * Const.a && p1.R.Z > 4 * Const.a))
                      p1.V.Z = 0;
                  if ((p1.R.Y > 0 && p1.R.Y < 1 * Const.a) || (p1.R.Y < 5 * Const.a && p1.R.Y > 4 * Const.a))
                      p1.V.Y = 0;
              }

          }

    }
}
