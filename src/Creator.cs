/*
 * Builds WorkingModel instances filled with particles, either a fixed three-particle set or a
 * face-centred cubic lattice clipped to a box. Every particle goes through WorkingModel.Add, which
 * numbers it and throws if it lies closer than Const.MinDist to one already added.
 */
using System;

namespace ClassLibrary1
{
    public class Creator
    {
        public Creator()
        { }

        public  WorkingModel Create()
        {
            var model = new WorkingModel();

                Particle p1 = new Particle(1,0,0);
                Particle p2 = new Particle(0,0,0);
                Particle p3 = new Particle(0,0,1);

                model.Add(p1);
                model.Add(p2);
                model.Add(p3);

            return model;
        }


        public WorkingModel CreateFCC(double BoxSizeX, double BoxSizeY, double BoxSizeZ)
        {
           

            var model = new WorkingModel();
            // These are the primitive vectors of the face-centred cubic lattice. After scaling by
            // 1/√2 each has length 1, so nearest neighbours sit one unit apart, matching the
            // default diameter.
            Vector3D a = new Vector3D(1,1,0);
            Vector3D b = new Vector3D(1,0,1);
            Vector3D c = new Vector3D(0,1,1);

            a *= 1 / Math.Sqrt(2);
            b *= 1 / Math.Sqrt(2);
            c *= 1 / Math.Sqrt(2);

            for (int i = -20; i < 20; i = i + 1)
                for (int j = -40; j < 20; j = j + 1)
                    for (int k = -20; k < 20; k = k + 1)
                    {
                        Vector3D position = a*i + b*j + c*k;

                        // Only points strictly inside the box are kept, so the origin (i = j = k =
                        // 0) and any point lying on a face are left out.
                        if (position.X > 0&position.X < BoxSizeX 
                            &(position.Y > 0 & position.Y < BoxSizeY)
                            &(position.Z > 0 & position.Z < BoxSizeZ))
                        {
                        Particle p = new Particle(position.X, position.Y, position.Z);
                        model.Add(p);
                        }
                    }

            return model;
        }



 
}
}
