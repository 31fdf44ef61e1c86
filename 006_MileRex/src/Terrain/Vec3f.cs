using System;

namespace MileRex.Terrain
{
    public class Vec3f
    {
        public float[] v = new float[3];

        public Vec3f()
        {
        }

        public Vec3f(float x, float y, float z)
        {
            this.v[0] = x;
            this.v[1] = y;
            this.v[2] = z;
        }

        //! Returns the length of the vector.
        //! \return The length of the vector
        public float magnitude()
        {
            // Euclidean length, computed in float and then square-rooted as a double.
            return (float)Math.Sqrt((double)(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]));
        }

        //! Returns the normalized version of this vector.
        //! \return The normalized version of this vector.
        public Vec3f normalize()
        {
            // A zero-length vector makes length 0, so the components come out NaN.
            float length = (float)Math.Sqrt((double)(v[0] * v[0] + v[1] * v[1] + v[2] * v[2]));
            return new Vec3f(v[0] / length, v[1] / length, v[2] / length);
        }

        //! Calculates the cross Product between two vectors.
        //! \param other The other vector.
        //! \return The crossProduct vector.
        public Vec3f cross(Vec3f other)
        {
            // Standard right-handed cross product of this vector with other.
            return new Vec3f(v[1] * other.v[2] - v[2] * other.v[1],
             v[2] * other.v[0] - v[0] * other.v[2],
                       v[0] * other.v[1] - v[1] * other.v[0]);
        }
    }
}
