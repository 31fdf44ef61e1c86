/*
 * A rectangular height grid with per-vertex colour and lazily computed, cached normals. Heights
 * and colours live in [l, w] arrays indexed [z, x] (colour [y, x]), so x runs over the width and z
 * over the length. Each setter clears computedNormals; getNormal calls computeNormals only while
 * that flag is false. Normals are built in two passes: a face pass into a temporary grid, then a
 * smoothing pass into normals.
 */
namespace MileRex.Terrain
{
    public class Terrain
    {
        /// <summary>
        /// w2 is the x extent and l2 the z extent; every array is allocated [l, w], with heights
        /// and colours starting at 0.
        /// </summary>
        public Terrain(int w2, int l2)
        {
            w = w2;
            l = l2;

            r = new float[l, w];
            g = new float[l, w];
            b = new float[l, w];

            hs = new float[l, w];
            normals = new Vec3f[l, w];

            computedNormals = false;
        }

        /// <summary>
        /// Drops only the height and normal grids; height and normal accessors then throw
        /// NullReferenceException, while colour accessors keep working.
        /// </summary>
        public void Dispose()
        {
            hs = null;
            normals = null;
        }

        public int width()
        {
            return w;
        }

        public int length()
        {
            return l;
        }

        /// <summary>
        /// x must lie in 0..w-1 and z in 0..l-1, else the access throws IndexOutOfRangeException; a
        /// successful write marks normals stale.
        /// </summary>
        public void setHeight(int x, int z, float y)
        {
            hs[z, x] = y;
            computedNormals = false;
        }

        public float getHeight(int x, int z)
        {
            return hs[z, x];
        }

        public void computeNormals()
        {
            if (computedNormals) return;

            //allocate a new array
            Vec3f[,] normals2 = new Vec3f[l, w];

            //for every vertex, compute normal for all triangles this vertex is a part of
            //and make normal for this vertex an average of all normals
            for (int z = 0; z < l; z++)
            {
                for (int x = 0; x < w; x++)
                {
                    // Edge vectors to the four neighbours follow, each built only when that
                    // neighbour exists, and the pair tests below use only vectors whose two
                    // neighbours both exist.
                    Vec3f sum = new Vec3f(0.0f, 0.0f, 0.0f);

                    Vec3f out1 = new Vec3f();
                    if (z > 0)
                        out1 = new Vec3f(0.0f, hs[z - 1, x] - hs[z, x], -1.0f);

                    Vec3f out2 = new Vec3f();
                    if (z < l - 1)
                        out2 = new Vec3f(0.0f, hs[z + 1, x] - hs[z, x], 1.0f);

                    Vec3f in1 = new Vec3f();
                    if (x > 0)
                        in1 = new Vec3f(-1.0f, hs[z, x - 1] - hs[z, x], 0.0f);

                    Vec3f in2 = new Vec3f();
                    if (x < w - 1)
                        in2 = new Vec3f(1.0f, hs[z, x + 1] - hs[z, x], 0.0f);

                    // Each usable pair is crossed, normalized and added: an interior vertex sums
                    // four terms, an edge vertex two, a corner one, and on a grid one vertex wide
                    // or long every sum stays zero.
                    if (x > 0 && z > 0)
                    {
                        sum.v[0] += out1.cross(in1).normalize().v[0];
                        sum.v[1] += out1.cross(in1).normalize().v[1];
                        sum.v[2] += out1.cross(in1).normalize().v[2];
                    }
                    if (x > 0 && z < l - 1)
                    {
                        sum.v[0] += in1.cross(out2).normalize().v[0];
                        sum.v[1] += in1.cross(out2).normalize().v[1];
                        sum.v[2] += in1.cross(out2).normalize().v[2];
                    }
                    if (x < w - 1 && z < l - 1)
                    {
                        sum.v[0] += out2.cross(in2).normalize().v[0];
                        sum.v[1] += out2.cross(in2).normalize().v[1];
                        sum.v[2] += out2.cross(in2).normalize().v[2];
                    }
                    if (x < w - 1 && z > 0)
                    {
                        sum.v[0] += in2.cross(out1).normalize().v[0];
                        sum.v[1] += in2.cross(out1).normalize().v[1];
                        sum.v[2] += in2.cross(out1).normalize().v[2];
                    }

                    normals2[z, x] = sum;
                }
            }

            //Smooth out the normals
            float FALLOUT_RATIO = 0.5f;
            // Smoothing keeps each face sum at weight 1 and adds half of each existing neighbour,
            // so an interior vertex weighs 1 + 4 × 0.5 = 3.
            for (int z = 0; z < l; z++)
            {
                for (int x = 0; x < w; x++)
                {
                    Vec3f sum = new Vec3f();

                    Vec3f out1 = normals2[z, x];

                    sum.v[0] = out1.v[0];
                    sum.v[1] = out1.v[1];
                    sum.v[2] = out1.v[2];

                    if (x > 0)
                    {
                        out1 = normals2[z, x - 1];
                        sum.v[0] += out1.v[0] * FALLOUT_RATIO;
                        sum.v[1] += out1.v[1] * FALLOUT_RATIO;
                        sum.v[2] += out1.v[2] * FALLOUT_RATIO;
                    }
                    if (x < w - 1)
                    {
                        out1 = normals2[z, x + 1];
                        sum.v[0] += out1.v[0] * FALLOUT_RATIO;
                        sum.v[1] += out1.v[1] * FALLOUT_RATIO;
                        sum.v[2] += out1.v[2] * FALLOUT_RATIO;
                    }
                    if (z > 0)
                    {
                        out1 = normals2[z - 1, x];
                        sum.v[0] += out1.v[0] * FALLOUT_RATIO;
                        sum.v[1] += out1.v[1] * FALLOUT_RATIO;
                        sum.v[2] += out1.v[2] * FALLOUT_RATIO;
                    }
                    if (z < l - 1)
                    {
                        out1 = normals2[z + 1, x];
                        sum.v[0] += out1.v[0] * FALLOUT_RATIO;
                        sum.v[1] += out1.v[1] * FALLOUT_RATIO;
                        sum.v[2] += out1.v[2] * FALLOUT_RATIO;
                    }

                    // The sum is stored without normalizing, so its length varies with how many
                    // terms and neighbours fed it; a zero sum becomes straight up.
                    if (sum.magnitude() == 0)
                        sum = new Vec3f(0.0f, 1.0f, 0.0f);
                    normals[z, x] = sum;
                }
            }

            //release temp memory
            normals2 = null;

            computedNormals = true;
        }

        /// <summary>
        /// The first call after any setter pays for a pass over the whole grid; later calls reuse
        /// the cache.
        /// </summary>
        public Vec3f getNormal(int x, int z)
        {
            if (!computedNormals)
                computeNormals();
            return normals[z, x];
        }

        /// <summary>
        /// Colour setters also mark normals stale, forcing a full recompute on the next getNormal.
        /// </summary>
        public void setR(int x, int y, float R)
        { r[y, x] = R; computedNormals = false; }

        public void setG(int x, int y, float G)
        { g[y, x] = G; computedNormals = false; }

        public void setB(int x, int y, float B)
        { b[y, x] = B; computedNormals = false; }

        public float getR(int x, int y)
        { return r[y, x]; }

        public float getG(int x, int y)
        { return g[y, x]; }

        public float getB(int x, int y)
        { return b[y, x]; }

        #region propertise
        private int w; //width
        private int l; //length

        private float[,] r;   //用来保存rgb值
        private float[,] g;
        private float[,] b;

        private float[,] hs; //heights
        private Vec3f[,] normals;
        private bool computedNormals; //whether normals is up-to-date
        #endregion
    }
}
