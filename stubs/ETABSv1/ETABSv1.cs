// Stand-in for ETABS (a structural analysis host program that cannot run here): the ETABSv1 API
// types that frmCreateLCEnvelope calls, and a plain in-memory model implementing them for tests.
using System.Collections.Generic;
using System.Linq;

namespace ETABSv1
{
    public enum eCNameType { LoadCase = 0, LoadCombo = 1 }

    public interface cOAPI
    {
        cSapModel SapModel { get; }
    }

    public interface cSapModel
    {
        cCombo RespCombo { get; }
    }

    /// <summary>Load combinations. Every call returns 0 on success, as the ETABS API does.</summary>
    public interface cCombo
    {
        int GetNameList(ref int NumberNames, ref string[] MyName);
        int Add(string Name, int ComboType);
        int SetCaseList(string Name, ref eCNameType CNameType, string CName, double SF);
    }

    /// <summary>One combination of the in-memory model: its type and its (name, scale factor) list.</summary>
    public class Combination
    {
        public int ComboType;
        public List<(eCNameType Type, string Name, double ScaleFactor)> Cases = new List<(eCNameType, string, double)>();
    }

    /// <summary>A plain in-memory ETABS model holding load combinations by name.</summary>
    public class InMemoryModel : cOAPI, cSapModel, cCombo
    {
        public Dictionary<string, Combination> Combinations = new Dictionary<string, Combination>();

        public InMemoryModel(params string[] combinationNames)
        {
            foreach (string name in combinationNames) Add(name, 0);
        }

        public cSapModel SapModel => this;
        public cCombo RespCombo => this;

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            MyName = Combinations.Keys.ToArray();
            NumberNames = MyName.Length;
            return 0;
        }

        public int Add(string Name, int ComboType)
        {
            if (Combinations.ContainsKey(Name)) return 1;
            Combinations[Name] = new Combination { ComboType = ComboType };
            return 0;
        }

        public int SetCaseList(string Name, ref eCNameType CNameType, string CName, double SF)
        {
            if (!Combinations.TryGetValue(Name, out Combination combo)) return 1;
            if (CNameType == eCNameType.LoadCombo && !Combinations.ContainsKey(CName)) return 1;
            combo.Cases.Add((CNameType, CName, SF));
            return 0;
        }
    }
}
