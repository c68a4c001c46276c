/*
 * Computes the strength of a reinforced-concrete column from a ColumnSection: its pure axial
 * capacity, a uniaxial P–M interaction diagram for each axis, and a biaxial demand ratio. Each
 * diagram point takes a neutral-axis depth c and adds a rectangular concrete block to
 * elastic-plastic bar forces. Both results are then scaled by a phi factor that depends on strain.
 * BiaxialInteractionCheck builds both diagrams, reads each moment capacity at the given axial load
 * and combines the two moment ratios.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace valroria
{
  public class ColumnDesigner
  {
    public ColumnSection Section;
    /// <summary>
    /// Built once from Section in the constructor, so later changes to Section's bar fields are not
    /// reflected here.
    /// </summary>
    public List<Rebar> Bars;

    const double EpsilonCu = 0.003; // ultimate concrete strain

    public ColumnDesigner(ColumnSection section)
    {
      Section = section;
      Bars = section.CreateBars();
    }

    public enum Axis { X, Y }

    /// <summary>
    /// Stress-block factor is 0.85 up to 28 MPa and drops by 0.05 for every 7 MPa above that, with
    /// a floor of 0.65; for example, fc = 35 gives 0.80.
    /// </summary>
    public double Beta1()
    {
      double fc = Section.Fc;
      if (fc <= 28) return 0.85;
      double b1 = 0.85 - 0.05 * ((fc - 28) / 7.0);
      return Math.Max(0.65, b1);
    }

    public double NominalAxialStrength()
    {
      double Ag = Section.Width * Section.Height;
      double Ast = Section.TotalSteelArea;
      double fc = Section.Fc;
      double fy = Section.Fy;
      // The steel area is subtracted from the gross concrete area, and the result is converted
      // from N to kN.
      double Pn = (0.85 * fc * (Ag - Ast) + fy * Ast) / 1000.0; // kN
      return Pn;
    }

    public double FactoredAxialStrengthMax()
    {
      double Pn = NominalAxialStrength();
      double phi = 0.65;
      double phiFactor = 0.8; // per ACI, 0.8 for axially loaded
      // Gives 0.65 × 0.8 = 0.52 of Pn.
      return phi * phiFactor * Pn;
    }

    public List<(double P, double M)> ComputeInteractionDiagram(Axis axis, int points = 30)
    {
      var diag = new List<(double, double)>();
      double depth = axis == Axis.X ? Section.Height : Section.Width; // depth in bending direction
      double cMin = Section.Cover + Section.BarDia / 2.0; // mm
      // c runs from the depth of the bar centres to 1.5 × depth; for example, depth 500, cover 40
      // and 20 mm bars give c from 50 to 750 in 29 equal steps.
      double cMax = depth * 1.5; // extend beyond

      for (int i = 0; i < points; i++)
      {
        double c = cMin + (cMax - cMin) * i / (points - 1);
        var result = StrengthAtNeutralAxis(axis, c);
        double P = result.P;
        double M = result.M;
        double eps = result.minStrain;
        // minStrain is the most tensile (most negative) bar strain, so phi rises as the extreme
        // tension steel stretches.
        double phi = PhiFactor(eps);
        diag.Add((phi * P, phi * M));
      }
      return diag;
    }

    (double P, double M, double minStrain) StrengthAtNeutralAxis(Axis axis, double c)
    {
      double bWidth = axis == Axis.X ? Section.Width : Section.Height;
      double depth = axis == Axis.X ? Section.Height : Section.Width;
      double beta = Beta1();
      double a = Math.Min(beta * c, depth); // the block ends at the far face
      double sectionCenter = depth / 2.0;
      double a_from_center = sectionCenter - a / 2.0;

      double Pc = 0.85 * Section.Fc * bWidth * a / 1000.0; // kN
      double P = Pc;
      // Moments are taken about the section centre, and the block's resultant acts a/2 from the
      // compression face.
      double M = Pc * a_from_center / 1000.0; // kNm

      double minStrain = 0;
      foreach (var b in Bars)
      {
        double pos = axis == Axis.X ? b.Y : b.X;
        // Bar coordinates are measured from the centre and are positive toward the compression
        // face, which gives d = depth/2 − pos.
        double d = depth / 2.0 - pos; // distance from compression face
        // Strain varies linearly and is 0.003 at the compression face; positive means compression,
        // and the stress on the next lines is capped at ±Fy.
        double strain = EpsilonCu * (c - d) / c;
        if (strain < minStrain) minStrain = strain;
        double fs = strain >= 0 ? Math.Min(strain * Section.Es, Section.Fy) : Math.Max(strain * Section.Es, -Section.Fy);
        double force = fs * b.Area / 1000.0; // kN
        P += force;
        M += force * pos / 1000.0; // kNm
      }
      return (P, M, minStrain);
    }

    public double PhiFactor(double eps)
    {
      double abs = Math.Abs(eps);
      if (abs >= 0.005) return 0.9;
      if (abs <= 0.002) return 0.65;
      // Phi runs linearly from 0.65 at 0.002 to 0.9 at 0.005; for example, 0.0035 gives 0.65 +
      // 0.0015 × 83.3 ≈ 0.775.
      return 0.65 + (abs - 0.002) * (0.25 / EpsilonCu);
    }

    public static double InterpolateMoment(List<(double P, double M)> diag, double phiP_req)
    {
      // Sorting by P lets the scan find the bracketing pair, and loads outside the range clamp to
      // the end moments; an empty list throws at points[0].
      var points = diag.OrderBy(p => p.P).ToList();
      if (phiP_req <= points[0].P) return points[0].M;
      if (phiP_req >= points[points.Count - 1].P) return points[points.Count - 1].M;
      for (int i = 0; i < points.Count - 1; i++)
      {
        var p1 = points[i];
        var p2 = points[i + 1];
        if (phiP_req >= p1.P && phiP_req <= p2.P)
        {
          double t = (phiP_req - p1.P) / (p2.P - p1.P);
          return p1.M + t * (p2.M - p1.M);
        }
      }
      return 0;
    }

    public double BiaxialInteractionCheck(double Pu, double Mux, double Muy, double alpha = 1.5)
    {
      var xDiag = ComputeInteractionDiagram(Axis.X);
      var yDiag = ComputeInteractionDiagram(Axis.Y);
      double MPxPhi = InterpolateMoment(xDiag, Pu);
      double MPyPhi = InterpolateMoment(yDiag, Pu);
      // A capacity at or below zero at Pu returns infinity; otherwise each absolute moment is
      // divided by its capacity and raised to alpha before the two are summed.
      if (MPxPhi <= 0 || MPyPhi <= 0) return double.PositiveInfinity;
      return Math.Pow(Math.Abs(Mux) / MPxPhi, alpha) + Math.Pow(Math.Abs(Muy) / MPyPhi, alpha);
    }
  }
}
