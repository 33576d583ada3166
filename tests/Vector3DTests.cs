/*
 * Checks Vector3D arithmetic: + and - work per component, vector * vector is the dot product (4 -
 * 10 + 18 = 12), scalar * and / scale each component, norma gives length, and operands stay
 * unchanged.
 */
using Xunit;

namespace ClassLibrary1.Tests
{
    public class Vector3DTests
    {
        [Fact]
        public void OperatorsGiveNewVectorsAndLeaveOperandsUnchanged()
        {
            var v1 = new Vector3D(1, 2, 3);
            var v2 = new Vector3D(4, -5, 6);

            Check.Vector(5, -3, 9, v1 + v2);
            Check.Vector(-3, 7, -3, v1 - v2);
            Assert.Equal(12, v1 * v2);
            Check.Vector(2, 4, 6, v1 * 2);
            Check.Vector(-1, -2, -3, -1 * v1);
            Check.Vector(0.5, 1, 1.5, v1 / 2);
            Assert.Equal(5, new Vector3D(3, 4, 0).norma());
            Check.Vector(1, 2, 3, v1);
            Check.Vector(4, -5, 6, v2);
        }
    }
}
