/*
 * Tests WorkingModel: Add numbers particles and checks them against the Const limits, force
 * recalculation gives opposite pair forces, and Viscousity, Integrate, InitialSpallation and
 * boundaries change only the particles their conditions select.
 */
using System;
using System.Linq;
using Xunit;

namespace ClassLibrary1.Tests
{
    public class WorkingModelTests
    {
        [Fact]
        public void AddNumbersParticlesInOrderAndTakesTheLimits()
        {
            // Mass and diameter exactly at the minimums are accepted, so these limits are
            // inclusive.
            var atLimits = new Particle(0, 0, 2) { M = Const.MinMass, D = Const.MinDist };

            var model = Check.Model(new Particle(0, 0, 0), new Particle(0, 0, 1), atLimits);

            Assert.Equal(new double[] { 1, 2, 3 }, model.Particles.Select(p => p.id));
        }

        [Fact]
        public void AddRejectsLightCloseOrSmallParticles()
        {
            var model = Check.Model(new Particle(0, 0, 0));
            // light and small sit one unit away and differ only in mass or diameter, so each
            // breaks a single check.
            var light = new Particle(1, 0, 0) { M = Const.MinMass / 2 };
            var close = new Particle(Const.MinDist / 2, 0, 0);
            var small = new Particle(1, 0, 0) { D = Const.MinDist / 2 };

            // Each rejected Add throws a plain Exception with its own message and leaves the model
            // holding its one particle.
            Assert.Equal("Invalid Mass", Assert.Throws<Exception>(() => model.Add(light)).Message);
            Assert.Equal("Invalid Distanse", Assert.Throws<Exception>(() => model.Add(close)).Message);
            Assert.Equal("Invalid Diameter", Assert.Throws<Exception>(() => model.Add(small)).Message);
            Assert.Single(model.Particles);
        }

        [Fact]
        public void ResetAndRecalculateGiveEachPairOppositeForcesOnce()
        {
            var p1 = new Particle(0, 0, 0) { F = new Vector3D(7, 7, 7) };
            var p2 = new Particle(2, 0, 0) { F = new Vector3D(7, 7, 7) };
            var model = Check.Model(p1, p2);

            model.ResetForce();
            model.RecalculateForces();

            // The starting force of 7 is gone from the result, so ResetForce clears it; with the
            // particles 2 apart, p1 gets the negative of this term and p2 the positive.
            double term = Const.D * (Math.Pow(Const.a / 2, 12) - 2 * Math.Pow(Const.a / 2, 6));
            Check.Vector(-term, 0, 0, p1.F);
            Check.Vector(term, 0, 0, p2.F);
        }

        [Fact]
        public void ViscousityAddsMinusMuTimesVelocity()
        {
            var p = new Particle(0, 0, 0) { V = new Vector3D(1, 2, 3), F = new Vector3D(1, 1, 1) };

            // With mu = 0.5, F = (1,1,1) - 0.5·(1,2,3) = (0.5, 0, -0.5).
            Check.Model(p).Viscousity(0.5);

            Check.Vector(0.5, 0, -0.5, p.F);
        }

        [Fact]
        public void IntegrateAdvancesTimeAndMovesAllButBoundaryParticles()
        {
            var moving = new Particle(0, 0, 0) { M = 2, V = new Vector3D(1, 0, 0), F = new Vector3D(2, 0, 4) };
            var fixedOne = new Particle(1, 1, 1) { V = new Vector3D(1, 0, 0), F = new Vector3D(2, 0, 4), boundary = true };
            var model = Check.Model(moving, fixedOne);

            // moving has M = 2 and F = (2,0,4), so V gains (dt, 0, 2dt) and R moves by the new
            // V·dt; the boundary particle keeps V and R.
            model.Integrate();

            Assert.Equal(Const.BeginT + Const.dt, model.Time, 10);
            Check.Vector(1 + Const.dt, 0, 2 * Const.dt, moving.V);
            Check.Vector((1 + Const.dt) * Const.dt, 0, 2 * Const.dt * Const.dt, moving.R);
            Check.Vector(1, 0, 0, fixedOne.V);
            Check.Vector(1, 1, 1, fixedOne.R);
        }

        [Fact]
        public void InitialSpallationKicksOnlyParticlesBelowTheEdge()
        {
            var front = new Particle(1.2 * Const.a, 0, 0) { V = new Vector3D(1, 2, 3) };
            var edge = new Particle(1.3 * Const.a, 1, 0) { V = new Vector3D(1, 2, 3) };

            // front at 1.2a gets V.X = 5 with Y and Z kept, while edge at 1.3a is untouched, so
            // the cutoff lies between them.
            Check.Model(front, edge).InitialSpallation();

            Check.Vector(5, 2, 3, front.V);
            Check.Vector(1, 2, 3, edge.V);
        }

        [Fact]
        public void BoundariesClearYAndZVelocityInsideTheLayersOnly()
        {
            var a = Const.a;
            var inBoth = new Particle(0, 0.5 * a, 4.5 * a);
            var inYOnEdgeZ = new Particle(0, 4.5 * a, 1 * a);
            var inZOnEdgeY = new Particle(0, 4 * a, 0.5 * a);
            var middle = new Particle(0, 2.5 * a, 2.5 * a);
            var all = new[] { inBoth, inYOnEdgeZ, inZOnEdgeY, middle };
            foreach (var p in all)
                p.V = new Vector3D(1, 2, 3);

            // Y and Z velocity clear only inside the layers below a and above 4a on that axis;
            // exactly a or 4a counts as outside, and X is never touched.
            Check.Model(all).boundaries();

            Check.Vector(1, 0, 0, inBoth.V);
            Check.Vector(1, 0, 3, inYOnEdgeZ.V);
            Check.Vector(1, 2, 0, inZOnEdgeY.V);
            Check.Vector(1, 2, 3, middle.V);
        }
    }
}
