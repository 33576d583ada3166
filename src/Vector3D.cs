/*
 * Implements a mutable three-component vector whose operators serve for positions, velocities and
 * forces. Each operator returns a new instance, so an expression such as p.F += x replaces the
 * reference the particle holds instead of changing the old vector. Assigning to X, Y or Z, by
 * contrast, changes the shared object in place.
 */
using System;

namespace ClassLibrary1
{
    public class Vector3D
    {
        public Vector3D()
        { 
            X = 0;
            Y = 0;
            Z = 0;
        }

        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z; 
        }
        
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
       
        public override string ToString()
        {
            return "(" + X + "," + Y + "," + Z + ")";
        }

        public static Vector3D operator +(Vector3D v1, Vector3D v2)
        {
            Vector3D result = new Vector3D();

            result.X = v1.X + v2.X;
            result.Y = v1.Y + v2.Y;
            result.Z = v1.Z + v2.Z;

            return result;
        }

        public static Vector3D operator -(Vector3D v1, Vector3D v2)
        {
            Vector3D result = new Vector3D();

            result.X = v1.X - v2.X;
            result.Y = v1.Y - v2.Y;
            result.Z = v1.Z - v2.Z;

            return result;
        }

        /// <summary>
        /// Vector times vector is the dot product and yields a scalar; for example (1,2,3)*(4,5,6)
        /// = 32.
        /// </summary>
        public static Double operator *(Vector3D v1, Vector3D v2)
        {
                return v1.X*v2.X + v1.Y*v2.Y + v1.Z*v2.Z;
        }

        public static Vector3D operator *(Vector3D v1, Double a)
        {
            Vector3D result = new Vector3D();

            result.X = v1.X * a;
            result.Y = v1.Y * a;
            result.Z = v1.Z * a;

            return result;
        }

        public static Vector3D operator *(Double a, Vector3D v1)
        {
            Vector3D result = new Vector3D();

            result.X = v1.X * a;
            result.Y = v1.Y * a;
            result.Z = v1.Z * a;


            return result;
        }

        /// <summary>
        /// Division by zero follows IEEE rules and gives infinite or NaN components rather than an
        /// exception.
        /// </summary>
        public static Vector3D operator /(Vector3D v1, Double a)
        {
            Vector3D result = new Vector3D();

            result.X = v1.X/a;
            result.Y = v1.Y/a;
            result.Z = v1.Z/a;

            return result;
        }

        /// <summary>
        /// The length is the square root of the vector's dot product with itself; for example
        /// (3,4,0) gives 5.
        /// </summary>
        public double norma()
        {
            return Math.Sqrt(this*this );
        }

    }
}
