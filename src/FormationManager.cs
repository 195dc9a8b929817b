/*
 * Gives fixed board positions for five units in five preset formations for two sides, as static
 * lookups that need no instance. Each method switches on the formation index, then matches the
 * unit index against five constant coordinates. Both methods add the shared yFixer to every y and
 * place every result at fixedZ. The second method's y values lie in a higher band and are ordered
 * the other way, and its x values are shifted by 1.48.
 */
using UnityEngine;
public class FormationManager : MonoBehaviour
{
    /// <summary>
    /// Matches the switch cases 0 to 4 in both methods; an index of 5 or more falls to default and
    /// yields Vector3.zero.
    /// </summary>
    public static int formations = 5;
    /// <summary>
    /// Every position a case returns uses this depth; the zero vector from an unmatched index has z
    /// 0 instead.
    /// </summary>
    public static float fixedZ = -0.5f;
    /// <summary>
    /// Defaults to 0 and is read at each call, so assigning it shifts the y of later results but
    /// not vectors already returned.
    /// </summary>
    public static float yFixer;

    /// <summary>
    /// The unit index checks are separate ifs rather than else-ifs, but the values are exclusive,
    /// so at most one assigns. Unit 0 is at (0.74, -20.53) in every formation, the lowest y on this
    /// side.
    /// </summary>
    public static Vector3 getPositionInFormation(int _formationIndex, int _UnitIndex)
    {
        // Left unchanged when either index is outside 0 to 4, so out-of-range input returns (0, 0,
        // 0) without yFixer.
        Vector3 poss = Vector3.zero;
        switch (_formationIndex)
        {
            // Units 1 and 2 form a pair at y -14.9 and units 3 and 4 a narrower pair at -10.04,
            // both ahead of unit 0.
            case 0://3 3
              
                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f, -20.53f+yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f, -14.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f, -14.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(-1.83f, -10.04f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(3.23f, -10.04f + yFixer, fixedZ);
                }
                
                break; //3 3
            // Units 1 and 2 keep case 0's pair at -14.9, while units 3 and 4 stand on the centre x
            // 0.74, 3.93 apart, with unit 3 at -16.08, below that pair.
            case 1://3 1 1
              
                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f, -20.53f + yFixer, fixedZ);

                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f, - 14.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f, - 14.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(0.74f, -16.08f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(0.74f, -12.15f + yFixer, fixedZ);
                }


                break; //3 1 1

            // Same shape as case 1 shifted: the side pair drops to -17.9 and the centre pair moves
            // up to -14.08 and -10.15, still 3.93 apart.
            case 2://3 2 

                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f, -20.53f + yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f, -17.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f, -17.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(0.74f, -14.08f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(0.74f, -10.15f + yFixer, fixedZ);
                }


                break; //3 2 

            // Units 1 to 4 all share y -16.9, giving a row of four; the outer two sit one unit
            // wider than in other cases.
            case 3://3 2 2
              
                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f, -20.53f + yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-5.77f, -16.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(7.22f, -16.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(-1.83f, - 16.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(3.23f, -16.9f + yFixer, fixedZ);
                }
                break; //3 2 2 

            // Units 1, 2 and 4 share y -11.15, giving a row of three across x -4.77, 0.74 and
            // 6.22, with unit 3 alone at -16.08.
            case 4://3 1 3
                
                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f, -20.53f + yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f, -11.15f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f, - 11.15f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(0.74f, -16.08f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(0.74f, -11.15f + yFixer, fixedZ);
                }
               

                break; //3 1 3


            // An unknown formation index leaves poss as Vector3.zero.
            default:
                break;
        }
        return poss;
    }
    /// <summary>
    /// Mirrors the structure of getPositionInFormation with different constants; unit 0 is at the
    /// highest y here (8.9) and the others lie below it. Out-of-range indexes likewise return (0,
    /// 0, 0).
    /// </summary>
    public static Vector3 getPositionInFormationJugador2(int _formationIndex, int _UnitIndex)
    {
        Vector3 poss = Vector3.zero;
        // 1.48 is twice 0.74, so the centre column at 0.74 lands at -0.74, its reflection across x
        // = 0. Other columns shift by the same 1.48 rather than being reflected: -4.77 becomes
        // -6.25, not 4.77.
        float ajustarEnX = 1.48f;
        switch (_formationIndex)
        {
            // Worked example: unit 3 here gives x = -1.83 - 1.48 = -3.31 and y = -1.52 + yFixer.
            case 0://3 3

                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 8.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f-ajustarEnX, 3.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f- ajustarEnX, 3.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(-1.83f- ajustarEnX, -1.52f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(3.23f- ajustarEnX, -1.52f + yFixer, fixedZ);
                }

                break; //3 3
            case 1://3 1 1

                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 8.9f + yFixer, fixedZ);

                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f - ajustarEnX, 3.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f - ajustarEnX, 3.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 4.62f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 1.07f + yFixer, fixedZ);
                }


                break; //3 1 1

            case 2://3 2 

                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 8.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f - ajustarEnX, 6.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f - ajustarEnX, 6.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 2.62f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    // This value sits about 3.55 below unit 3, the same spacing as between units 3
                    // and 4 in case 1.
                    poss = new Vector3(0.74f - ajustarEnX, -0.92999995f + yFixer, fixedZ);
                }


                break; //3 2 

            // As in the first method, units 1 to 4 share one y (5.2); unit 2 lands at 7.22 - 1.48
            // = 5.74.
            case 3://3 2 2

                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 8.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-5.77f - ajustarEnX, 5.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(7.22f - ajustarEnX, 5.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(-1.83f - ajustarEnX, 5.2f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(3.23f - ajustarEnX, 5.2f + yFixer, fixedZ);
                }
                break; //3 2 2 

            // Units 1, 2 and 4 share y 0.07000005, forming a row of three across x -6.25, -0.74
            // and 4.74, with unit 3 alone at 4.62.
            case 4://3 1 3

                if (_UnitIndex == 0)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 8.9f + yFixer, fixedZ);
                }
                if (_UnitIndex == 1)
                {
                    poss = new Vector3(-4.77f - ajustarEnX, 0.07000005f + yFixer, fixedZ);
                }
                if (_UnitIndex == 2)
                {
                    poss = new Vector3(6.22f - ajustarEnX, 0.07000005f + yFixer, fixedZ);
                }
                if (_UnitIndex == 3)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 4.62f + yFixer, fixedZ);
                }
                if (_UnitIndex == 4)
                {
                    poss = new Vector3(0.74f - ajustarEnX, 0.07000005f + yFixer, fixedZ);
                }


                break; //3 1 3


            // As above, an unmatched formation index returns the zero vector without the x shift
            // or yFixer.
            default:
                break;
        }
        return poss;
    }
}
