/*
 * Describes a rectangular column section with a uniform grid of equal bars, and places those bars
 * at coordinates centred on the section, with X across the width and Y up the height.
 */
using System;
using System.Collections.Generic;

namespace valroria
{
  public class ColumnSection
  {
    public double Width;    // mm along X-axis
    public double Height;   // mm along Y-axis
    public double Fc;       // MPa
    public double Fy;       // MPa (steel)
    public double Es = 200000; // MPa
    public double Cover;    // concrete cover mm
    public double BarDia;   // mm
    public int BarsX;       // bars count along width
    public int BarsY;       // bars count along height

    /// <summary>
    /// Counts every grid position, which matches the BarsX × BarsY bars that CreateBars places.
    /// </summary>
    public double TotalSteelArea => BarsX * BarsY * (Math.PI * BarDia * BarDia / 4.0);
    public List<Rebar> CreateBars()
    {
      var bars = new List<Rebar>();
      // Fewer than two bars in either direction returns an empty list, which avoids dividing by
      // zero in the spacing.
      if (BarsX < 2 || BarsY < 2) return bars;
      double leftX = -Width / 2 + Cover + BarDia / 2;
      double topY = Height / 2 - Cover - BarDia / 2;
      // For example, Width 400, Cover 40, BarDia 20 and BarsX 3 give leftX = −150 and spacing 150,
      // so x = −150, 0, 150.
      double spacingX = (Width - 2 * (Cover + BarDia / 2)) / (BarsX - 1);
      double spacingY = (Height - 2 * (Cover + BarDia / 2)) / (BarsY - 1);
      for (int j = 0; j < BarsY; j++)
      {
        double y = topY - j * spacingY;
        for (int i = 0; i < BarsX; i++)
        {
          double x = leftX + i * spacingX;
          bars.Add(new Rebar { X = x, Y = y, Area = Math.PI * BarDia * BarDia / 4.0 });
        }
      }
      return bars;
    }
  }
}
