/*
 * Tests Creator: Create must give three particles numbered 1 to 3 at fixed positions, and
 * CreateFCC must fill a box with particles whose nearest neighbour is exactly one unit away.
 */
using System.Linq;
using Xunit;

namespace ClassLibrary1.Tests
{
    public class CreatorTests
    {
        [Fact]
        public void CreateMakesThreeNumberedParticles()
        {
            var particles = new Creator().Create().Particles;

            Assert.Equal(new double[] { 1, 2, 3 }, particles.Select(p => p.id));
            Check.Vector(1, 0, 0, particles[0].R);
            Check.Vector(0, 0, 0, particles[1].R);
            Check.Vector(0, 0, 1, particles[2].R);
        }

        [Fact]
        public void CreateFCCFillsTheOpenBoxWithNeighboursOneApart()
        {
            var particles = new Creator().CreateFCC(3, 2.5, 4).Particles;

            Assert.NotEmpty(particles);
            foreach (var p in particles)
            {
                // The 1e-9 margins require every particle to lie strictly inside the box, never on
                // a face.
                Assert.InRange(p.R.X, 1e-9, 3 - 1e-9);
                Assert.InRange(p.R.Y, 1e-9, 2.5 - 1e-9);
                Assert.InRange(p.R.Z, 1e-9, 4 - 1e-9);
                double nearest = particles.Where(o => o != p).Min(o => (o.R - p.R).norma());
                Assert.Equal(1, nearest, 10);
            }
        }
    }
}
