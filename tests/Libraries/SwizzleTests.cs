/*
 * Tests for the swizzle extension methods on floats, ints, vectors and colours. Each method builds
 * a Unity value whose components follow the order of the letters in its name.
 */
using UnityEngine;
using WelneRia.Swizzle;
using Xunit;

namespace Tests.Libraries
{
    public class SwizzleTests
    {
        [Fact]
        public void FloatSwizzlePutsReceiverZeroAndParameterInTheirSlots()
        {
            // Receiver 2 goes in x, the constant 0 in y and parameter 3 in z.
            Vector3 v = 2f._f0p(3);
            Assert.Equal((2f, 0f, 3f), (v.x, v.y, v.z));
        }

        [Fact]
        public void VectorSwizzleReordersComponents()
        {
            Vector3 v = new Vector3(1, 2, 3)._xzy();
            Assert.Equal((1f, 3f, 2f), (v.x, v.y, v.z));
        }

        [Fact]
        public void IntToFloatAndFloatToIntTruncateTowardZero()
        {
            Vector2 f = 3._pi_float(.5f);
            Assert.Equal((.5f, 3f), (f.x, f.y));
            // -2.7 becomes -2: the conversion truncates, where flooring would give -3.
            Vector2Int i = (-2.7f)._ff_int();
            Assert.Equal((-2, -2), (i.x, i.y));
        }

        [Fact]
        public void ColorConstantOneIsOneForColorAnd255ForColor32()
        {
            Color c = new Color(.1f, .2f, .3f, .4f)._rgb1();
            Assert.Equal((.1f, .2f, .3f, 1f), (c.r, c.g, c.b, c.a));
            // From (10, 20, 30, 40), b, g and r land in r, g and b, and the constant 1 becomes 255
            // in a byte channel.
            Color32 c32 = new Color32(10, 20, 30, 40)._bgr1();
            Assert.Equal(((byte)30, (byte)20, (byte)10, (byte)255), (c32.r, c32.g, c32.b, c32.a));
        }
    }
}
