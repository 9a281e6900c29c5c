using System;
using CLDRPlurals;
using UnityEngine;
using WelneRia.Swizzle;

// Prints a few swizzles and the plural categories that CLDR gives.
static class Example
{
    static void Main()
    {
        Vector3 a = 2f._f0p(3);
        Vector3 b = new Vector3(1, 2, 3)._xzy();
        Vector2Int c = 2.7f._ff_int();
        Color32 d = new Color32(10, 20, 30, 40)._bgr1();
        Console.WriteLine($"2f._f0p(3)         = ({a.x}, {a.y}, {a.z})");
        Console.WriteLine($"(1, 2, 3)._xzy()   = ({b.x}, {b.y}, {b.z})");
        Console.WriteLine($"2.7f._ff_int()     = ({c.x}, {c.y})");
        Console.WriteLine($"(10,20,30,40)._bgr1() = ({d.r}, {d.g}, {d.b}, {d.a})");

        foreach (string locale in new[] { "en", "fr", "ru", "ar" })
        {
            Console.Write($"cardinal {locale}:");
            foreach (double n in new[] { 0, 1, 2, 5, 1.5 })
            {
                Console.Write($" {n}={NumberPlurals.GetCardinalPluralCase(locale, n)}");
            }
            Console.WriteLine();
        }
        Console.Write("ordinal en:");
        foreach (double n in new double[] { 1, 2, 3, 11, 22 })
        {
            Console.Write($" {n}={NumberPlurals.GetOrdinalPluralCase("en", n)}");
        }
        Console.WriteLine();
    }
}
