using Xunit;

namespace ClassLibrary1.Tests
{
    public class IntegratorTests
    {
        [Fact]
        public void SpringForceStepsTimeAndMovesParticles()
        {
            var p1 = new Particle(0, 0, 0);
            var p2 = new Particle(0, 4, 0) { M = 2 };
            var model = Check.Model(p1, p2);
            var integrator = new Integrator(model);

            integrator.Step();
            Assert.Equal(Const.BeginT + Const.dt, model.Time, 10);

            // Gap 4 - 1 - 1 = 2 pulls the two together with k * 2.
            integrator.RecalculateForces();
            Check.Vector(0, 2 * Const.k, 0, p1.F);
            Check.Vector(0, -2 * Const.k, 0, p2.F);

            integrator.Integrate(model);
            double v1 = 2 * Const.k * Const.dt;
            Check.Vector(0, v1, 0, p1.V);
            Check.Vector(0, v1 * Const.dt, 0, p1.R);
            Check.Vector(0, -v1 / 2, 0, p2.V);
            Check.Vector(0, 4 - v1 / 2 * Const.dt, 0, p2.R);
        }
    }
}
