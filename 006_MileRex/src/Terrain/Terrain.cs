/*
 * Stores a heightmap with per-vertex colour on an [l, w] grid addressed [z, x], and derives unit
 * vertex normals from the heights on demand. Setters write one cell and clear computedNormals;
 * getNormal rebuilds the whole normal grid only while that flag is clear, so reads between changes
 * reuse the cache. computeNormals sums normalized cross results of neighbour edge vectors into a
 * temporary grid, then blends each cell with half of its four neighbours and normalizes.
 */
namespace MileRex.Terrain
{
    public class Terrain
    {
        private int w;
        private int l;

        private float[,] r;
        private float[,] g;
        private float[,] b;

        private float[,] hs;
        private Vec3f[,] normals;
        private bool computedNormals;

        /// <summary>
        /// w2 sets the x extent and l2 the z extent; every grid is allocated [l, w], with heights
        /// and colours starting at 0 and normals flagged stale.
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
        /// Releases only the height and normal grids; later height or normal access throws
        /// NullReferenceException, while colour data stays.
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
        /// An x outside 0..w-1 or z outside 0..l-1 throws IndexOutOfRangeException; only a
        /// successful write invalidates the cached normals.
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
            if (computedNormals)
            {
                return;
            }

            Vec3f[,] normals2 = new Vec3f[l, w];
            // Compute per-triangle normals
            for (int z = 0; z < l; z++)
            {
                for (int x = 0; x < w; x++)
                {
                    // out2 points to the z-1 neighbour, In to z+1, left to x-1 and right to x+1,
                    // each with the height difference as y; only vectors for existing neighbours
                    // are built.
                    Vec3f sum = new Vec3f(0.0f, 0.0f, 0.0f);

                    Vec3f out2 = new Vec3f();
                    if (z > 0)
                    {
                        out2 = new Vec3f(0.0f, hs[z - 1, x] - hs[z, x], -1.0f);
                    }
                    Vec3f In = new Vec3f();
                    if (z < l - 1)
                    {
                        In = new Vec3f(0.0f, hs[z + 1, x] - hs[z, x], 1.0f);
                    }
                    Vec3f left = new Vec3f();
                    if (x > 0)
                    {
                        left = new Vec3f(-1.0f, hs[z, x - 1] - hs[z, x], 0.0f);
                    }
                    Vec3f right = new Vec3f();
                    if (x < w - 1)
                    {
                        right = new Vec3f(1.0f, hs[z, x + 1] - hs[z, x], 0.0f);
                    }

                    // Pairs go round the vertex in order and count only when both neighbours
                    // exist: four terms inside, two along an edge, one at a corner, none on a grid
                    // one vertex wide or long.
                    if (x > 0 && z > 0)
                    {
                        sum.v[0] += out2.cross(left).normalize().v[0];
                        sum.v[1] += out2.cross(left).normalize().v[1];
                        sum.v[2] += out2.cross(left).normalize().v[2];
                    }
                    if (x > 0 && z < l - 1)
                    {
                        sum.v[0] += left.cross(In).normalize().v[0];
                        sum.v[1] += left.cross(In).normalize().v[1];
                        sum.v[2] += left.cross(In).normalize().v[2];
                    }
                    if (x < w - 1 && z < l - 1)
                    {
                        sum.v[0] += In.cross(right).normalize().v[0];
                        sum.v[1] += In.cross(right).normalize().v[1];
                        sum.v[2] += In.cross(right).normalize().v[2];
                    }
                    if (x < w - 1 && z > 0)
                    {
                        sum.v[0] += right.cross(out2).normalize().v[0];
                        sum.v[1] += right.cross(out2).normalize().v[1];
                        sum.v[2] += right.cross(out2).normalize().v[2];
                    }

                    normals2[z, x] = sum;
                }
            }

            // Compute vertex normals by averaging neighboring per-triangle normals
            for (int z = 0; z < l; z++)
            {
                // The cell counts once and each existing neighbour half, e.g. an interior cell
                // weighs 1 + 4 × 0.5 = 3 and a corner 1 + 2 × 0.5 = 2; the final normalize removes
                // this scale.
                for (int x = 0; x < w; x++)
                {
                    Vec3f sum = new Vec3f();
                    sum.v[0] = normals2[z, x].v[0];
                    sum.v[1] = normals2[z, x].v[1];
                    sum.v[2] = normals2[z, x].v[2];

                    if (x > 0)
                    {
                        sum.v[0] += normals2[z, x - 1].v[0] * 0.5f;
                        sum.v[1] += normals2[z, x - 1].v[1] * 0.5f;
                        sum.v[2] += normals2[z, x - 1].v[2] * 0.5f;
                    }
                    if (x < w - 1)
                    {
                        sum.v[0] += normals2[z, x + 1].v[0] * 0.5f;
                        sum.v[1] += normals2[z, x + 1].v[1] * 0.5f;
                        sum.v[2] += normals2[z, x + 1].v[2] * 0.5f;
                    }
                    if (z > 0)
                    {
                        sum.v[0] += normals2[z - 1, x].v[0] * 0.5f;
                        sum.v[1] += normals2[z - 1, x].v[1] * 0.5f;
                        sum.v[2] += normals2[z - 1, x].v[2] * 0.5f;
                    }
                    if (z < l - 1)
                    {
                        sum.v[0] += normals2[z + 1, x].v[0] * 0.5f;
                        sum.v[1] += normals2[z + 1, x].v[1] * 0.5f;
                        sum.v[2] += normals2[z + 1, x].v[2] * 0.5f;
                    }

                    // A zero vector, such as on a 1x1 grid with no neighbours, is replaced by
                    // straight up so the normal always has a length. The view lights unit
                    // normals (it only rescales them for its own scaling).
                    if (sum.magnitude() == 0.0f)
                    {
                        sum = new Vec3f(0.0f, 1.0f, 0.0f);
                    }
                    normals[z, x] = sum.normalize();
                }
            }
            normals2 = null;
            // Set only after every cell is written; if computeNormals throws midway the flag stays
            // false and the next getNormal starts over.
            computedNormals = true;
        }

        /// <summary>
        /// The first read after any setter pays for recomputing the whole grid.
        /// </summary>
        public Vec3f getNormal(int x, int z)
        {
            if (!computedNormals)
            {
                computeNormals();
            }
            return normals[z, x];
        }

        /// <summary>
        /// Colour uses [y, x] with the same bounds as heights; colour writes also clear
        /// computedNormals and so trigger a full recompute at the next getNormal.
        /// </summary>
        public void setR(int x, int y, float R)
        {
            r[y, x] = R;
            computedNormals = false;
        }
        public void setG(int x, int y, float G)
        {
            g[y, x] = G;
            computedNormals = false;
        }
        public void setB(int x, int y, float B)
        {
            b[y, x] = B;
            computedNormals = false;
        }

        /// <summary>
        /// Colour getters read without touching the normal cache.
        /// </summary>
        public float getR(int x, int y)
        {
            return r[y, x];
        }
        public float getG(int x, int y)
        {
            return g[y, x];
        }
        public float getB(int x, int y)
        {
            return b[y, x];
        }
    }
}
