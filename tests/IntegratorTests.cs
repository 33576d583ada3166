/*
 * Checks that Integrator advances model time by dt, sums pairwise spring forces, and then turns
 * each force into a velocity and position change.
 */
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
            var p3 = new Particle(3, 0, 0);
            var model = Check.Model(p1, p2, p3);
            var integrator = new Integrator(model);

            integrator.Step();
            Assert.Equal(Const.BeginT + Const.dt, model.Time, 10);

            // Surface gaps 4 - 1 = 3 (p1, p2), 3 - 1 = 2 (p1, p3) and 5 - 1 = 4 (p2, p3, along
            // (3, -4) / 5); each particle sums its springs, and a second call gives the same.
            integrator.RecalculateForces();
            // The expected forces hold after two calls, so forces are not accumulated across
            // calls.
            integrator.RecalculateForces();
            Check.Vector(2 * Const.k, 3 * Const.k, 0, p1.F);
            Check.Vector(2.4 * Const.k, -6.2 * Const.k, 0, p2.F);

            // From rest, V becomes F/M·dt and R moves by that new V·dt; p2 has M = 2, so its force
            // (2.4k, -6.2k) halves to (1.2, -3.1)·k·dt.
            integrator.Integrate(model);
            double kdt = Const.k * Const.dt;
            Check.Vector(2 * kdt, 3 * kdt, 0, p1.V);
            Check.Vector(2 * kdt * Const.dt, 3 * kdt * Const.dt, 0, p1.R);
            Check.Vector(1.2 * kdt, -3.1 * kdt, 0, p2.V);
            Check.Vector(1.2 * kdt * Const.dt, 4 - 3.1 * kdt * Const.dt, 0, p2.R);
        }
    }
}
