/*
 * Shared test helpers: Model builds a WorkingModel by passing each particle through Add, and
 * Vector compares all three components of a vector to ten decimal places.
 */
using Xunit;

namespace ClassLibrary1.Tests
{
    static class Check
    {
        public static WorkingModel Model(params Particle[] particles)
        {
            var model = new WorkingModel();
            foreach (var p in particles)
                model.Add(p);
            return model;
        }

        public static void Vector(double x, double y, double z, Vector3D actual)
        {
            Assert.Equal(x, actual.X, 10);
            Assert.Equal(y, actual.Y, 10);
            Assert.Equal(z, actual.Z, 10);
        }
    }
}
