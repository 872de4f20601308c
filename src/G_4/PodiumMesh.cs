/*
 * Builds flat meshes in the z=0 plane whose normals point along -z, and parks each one at a fixed
 * parking position until callers place and scale it. PodiumMesh outlines a five-step staircase in
 * a unit square. Depending on the quality value, it uses rounded corners, square steps or a
 * cut-down ramp, triangulates the outline as a fan from vertex 0 and maps a texture so the square
 * spans the whole image. PodiumObscuringSkyMesh is a strip of ten lower and ten upper vertices
 * whose upper row can switch between a slim and a tall outline, rebuilding its UVs into one half
 * of a sky texture atlas. Both constructors size the arrays, fill vertices, triangles, normals and
 * UVs, and only then give them to a new Mesh on a new GameObject with shadows off.
 * PosDataOnUICircle is a bare set of public fields with no logic.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class PodiumMesh{

    /// <summary>
    /// Used only for the up quality: 9 rounded corners of 4 vertices each plus 5 sharp inner step
    /// corners give 9*4+5 = 41 vertices.
    /// </summary>
    readonly int numberOfRoundCorners = 9;
    readonly int vticesPerRoundCorner = 4;
    readonly int numberOfSharpCorners = 5;

    GameObject meshObject;  
    Mesh mesh;
    MeshFilter meshFilter;
    /// <summary>
    /// All per-vertex arrays share length numberOfVtices, and trisArray holds 3 indices per
    /// triangle; they are filled once during construction and then assigned to mesh.
    /// </summary>
    Vector3[] vticesArray;
    int[] trisArray;
    Vector3[] normalsArray;
    Bounds bounds;
    Vector2[] uvArray;

    /// <summary>
    /// Picks the outline detail: up gives 41 vertices with rounded corners, center gives 14 with
    /// square steps, and down gives 7 with the middle steps left out.
    /// </summary>
    readonly Main_Script_LandeVel.side qualityInThreeSteps_down_center_orUp;

    int numberOfVtices;

    /// <summary>
    /// Offsets from a corner's tangent point to the arc points at 30 and 60 degrees. With radius r,
    /// closer = r - r*cos30 ≈ 0.134r and farer = r*sin30 = 0.5r; x and y reuse the same pair
    /// because the arc is a circle.
    /// </summary>
    float absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
    float absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    float absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
    float absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    /// <summary>
    /// Left x of each step's top in the unit square, from rank 5 at 1/6 to rank 1 at 5/6, so every
    /// step is 1/6 wide.
    /// </summary>
    float xPos_ofLeftFlankOfRank5;
    float xPos_ofLeftFlankOfRank4;
    float xPos_ofLeftFlankOfRank3;
    float xPos_ofLeftFlankOfRank2;
    float xPos_ofLeftFlankOfRank1;
    /// <summary>
    /// Top heights of the steps, each one ySpan_ofEachRank above the one before, with rank 1 the
    /// highest.
    /// </summary>
    float yHeightOfRank5;
    float yHeightOfRank4;
    float yHeightOfRank3;
    float yHeightOfRank2;
    float yHeightOfRank1;

    int numberOfTris;

    /// <summary>
    /// Read once from the main script's podiumAttachments, in the same unit-square units as the
    /// vertex x values.
    /// </summary>
    readonly float radiusOfRoundCorners;
    readonly float yHeightOfBottomEdge;
    readonly float yHeightOfRank6;
    readonly float ySpan_ofEachRank;
    
    /// <summary>
    /// Found by name with GameObject.Find during construction; if no object named scriptHolder
    /// exists, or it lacks Main_Script_LandeVel, construction fails with a NullReferenceException.
    /// </summary>
    readonly GameObject scriptHolder;
    readonly Main_Script_LandeVel main_script;


    /// <summary>
    /// The four settings are copied first because the helper distances and the vertex fill read
    /// them. The three calls must keep their order: arrays are sized, then filled, then handed to
    /// the Mesh.
    /// </summary>
    public PodiumMesh(Material given_material, Main_Script_LandeVel.side given_qualityInThreeSteps_down_center_orUp){

        scriptHolder=GameObject.Find("scriptHolder");
        main_script=scriptHolder.GetComponent<Main_Script_LandeVel>();

        radiusOfRoundCorners=main_script.podiumAttachments.radiusOfRoundCorners_forThePodiumMeshs;
        yHeightOfBottomEdge=main_script.podiumAttachments.yHeightOfBottomEdge_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
        yHeightOfRank6=main_script.podiumAttachments.yHeightOfRank6_forThePodiumMeshs_overPodiumsRefSquaresBottomEdge;
        ySpan_ofEachRank=main_script.podiumAttachments.ySpan_ofEachRank_forThePodiumMeshs;

        qualityInThreeSteps_down_center_orUp=given_qualityInThreeSteps_down_center_orUp;

        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(given_material);
        
    }

    /// <summary>
    /// Because the vertices are shifted by -0.5, this position is the middle of the outline's unit
    /// square.
    /// </summary>
    public void SetCentralPos(float given_xPos, float given_yPos, float given_zPos){ meshObject.transform.position=new Vector3(given_xPos, given_yPos, given_zPos); }

    /// <summary>
    /// Builds the position from parkingPosAtMinusTen with its y and z components exchanged, so it
    /// matches the spot used at construction only when those two components are equal.
    /// </summary>
    public void Set_offscreen(){ meshObject.transform.position=new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y); }

    /// <summary>
    /// Scales the unit-square outline, so the x and y factors become the podium's width and height.
    /// </summary>
    public void Set_localScale(float given_localScaleX, float given_localScaleY, float given_localScaleZ){ meshObject.transform.localScale=new Vector3(given_localScaleX, given_localScaleY, given_localScaleZ); }


    /// <summary>
    /// Each quality uses vertex count minus 2 triangles, because the fan from vertex 0 adds one
    /// triangle per further vertex: 41→39, 14→12, 7→5. A value that matches none of the three
    /// checks leaves both counts at zero and every array empty.
    /// </summary>
    void ConstructMeshComponents(){

        if(qualityInThreeSteps_down_center_orUp==Main_Script_LandeVel.side.up){

            numberOfVtices=((numberOfRoundCorners)*(vticesPerRoundCorner)+(numberOfSharpCorners));
            numberOfTris=39;
        }
        if(qualityInThreeSteps_down_center_orUp==Main_Script_LandeVel.side.center){

            numberOfVtices=14;
            numberOfTris=12;
        }
        if(qualityInThreeSteps_down_center_orUp==Main_Script_LandeVel.side.down){

            numberOfVtices=7;
            numberOfTris=5;
        }
           
        // The GameObject exists from here on, but its MeshFilter and MeshRenderer are added only
        // in ConfigureMeshInitially.
        meshObject=new GameObject("PodiumMesh");
        mesh=new Mesh();
        vticesArray=new Vector3[numberOfVtices];
        normalsArray=new Vector3[numberOfVtices];
        uvArray=new Vector2[numberOfVtices];
        trisArray=new int[3*numberOfTris];

        // Runs for all three qualities; center and down never read the curve distances, but every
        // outline needs the rank positions and heights.
        Calculate_helpingDistances_forMeshConstruction();
    }


    void Calculate_helpingDistances_forMeshConstruction(){

        Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve();
        Calculate_xPositions_ofLeftFlanksOfRanks();
        Calculate_yHeightsOfRanks();
    }


    /// <summary>
    /// main_script.deg_to_rad_multiplier converts the 30 degrees for Mathf.Cos and Mathf.Sin.
    /// Example with r = 0.02: closer ≈ 0.02 - 0.01732 = 0.00268 and farer = 0.01.
    /// </summary>
    void Calculate_distances_fromStraightCirclePoint_toCloserPointsOnCurve(){

        absXDistance_fromStraightCirclePoint_toCloserPointOnCurve=radiusOfRoundCorners-(radiusOfRoundCorners*Mathf.Cos(30.0f*main_script.deg_to_rad_multiplier));
        absXDistance_fromStraightCirclePoint_toFarerPointOnCurve=(radiusOfRoundCorners*Mathf.Sin(30.0f*main_script.deg_to_rad_multiplier));
        absYDistance_fromStraightCirclePoint_toCloserPointOnCurve=absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
        absYDistance_fromStraightCirclePoint_toFarerPointOnCurve=absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
    }


    /// <summary>
    /// Fixed sixths that ignore every setting, unlike the heights below.
    /// </summary>
    void Calculate_xPositions_ofLeftFlanksOfRanks(){

        xPos_ofLeftFlankOfRank5=0.16666667f;
        xPos_ofLeftFlankOfRank4=0.33333334f;
        xPos_ofLeftFlankOfRank3=0.5f;
        xPos_ofLeftFlankOfRank2=0.6666667f;
        xPos_ofLeftFlankOfRank1=0.8333333f;
    }


    /// <summary>
    /// Example with rank6 = 0.2 and span 0.1: rank5 = 0.3, rank4 = 0.4, and so on up to rank1 =
    /// 0.7. Rank 6 is the lowest top, spanning x from 0 to 1/6.
    /// </summary>
    void Calculate_yHeightsOfRanks(){

        yHeightOfRank5=yHeightOfRank6+1*ySpan_ofEachRank;
        yHeightOfRank4=yHeightOfRank6+2*ySpan_ofEachRank;
        yHeightOfRank3=yHeightOfRank6+3*ySpan_ofEachRank;
        yHeightOfRank2=yHeightOfRank6+4*ySpan_ofEachRank;
        yHeightOfRank1=yHeightOfRank6+5*ySpan_ofEachRank;
    }


    /// <summary>
    /// Vertices must come before UVs, because FillUVArrayInitially derives every UV from the
    /// shifted vertex positions.
    /// </summary>
    void FillMeshArraysInitially(){

        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArrayInitially();
    }


    /// <summary>
    /// Lays the outline out in a 0..1 square, with x = 0 at the left and x = 1 at the right, then
    /// shifts all vertices by -0.5 at the end.
    /// </summary>
    void FillVticesArrayInitially(){

        //default z-depth
        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){ vticesArray[vtexIter].z=0.0f; }

        // Each rounded corner is four vertices: two tangent points where the straight edges meet
        // the arc, plus the 30- and 60-degree arc points between them. Tangent points are set
        // first and the in-between points are derived from them, so some lines fill a higher index
        // before a lower one.
        if(qualityInThreeSteps_down_center_orUp==Main_Script_LandeVel.side.up){

            //start upper right corner and then wind clockwise
            vticesArray[0].x=1.0f; vticesArray[0].y=yHeightOfBottomEdge+radiusOfRoundCorners;
            // The bottom-right arc is centered at (1-r, bottom+r). Vertex 1 is the 30-degree point
            // at (1-closer, bottom+r-farer), and vertex 2 is the 60-degree point at (1-r+farer,
            // bottom+closer).
            vticesArray[1].x=vticesArray[0].x-absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[1].y=vticesArray[0].y-absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[3].x=vticesArray[0].x-radiusOfRoundCorners; vticesArray[3].y=yHeightOfBottomEdge;
            vticesArray[2].x=vticesArray[3].x+absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[2].y=vticesArray[3].y+absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            // The bottom-left corner mirrors it, running 4 to 7 from the bottom edge up to the
            // left edge.
            vticesArray[4].x=radiusOfRoundCorners; vticesArray[4].y=yHeightOfBottomEdge;
            vticesArray[5].x=vticesArray[4].x-absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[5].y=vticesArray[4].y+absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
         
            vticesArray[7].x=0.0f; vticesArray[7].y=yHeightOfBottomEdge+radiusOfRoundCorners;
            vticesArray[6].x=vticesArray[7].x+absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[6].y=vticesArray[7].y-absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            // The lowest step's top-left is rounded from the left edge at rank6-r to its top edge
            // at x = r.
            vticesArray[8].x=0.0f; vticesArray[8].y=yHeightOfRank6-radiusOfRoundCorners;
            vticesArray[9].x=vticesArray[8].x+absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[9].y=vticesArray[8].y+absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[11].x=radiusOfRoundCorners; vticesArray[11].y=yHeightOfRank6;
            vticesArray[10].x=vticesArray[11].x-absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[10].y=vticesArray[11].y-absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            // Vertex 12 is the sharp inner corner where rank 6's top meets rank 5's left side.
            // Each later step repeats the pattern: one sharp corner, then four rounded vertices at
            // its own top-left.
            vticesArray[12].x=xPos_ofLeftFlankOfRank5; vticesArray[12].y=yHeightOfRank6;
            vticesArray[13].x=xPos_ofLeftFlankOfRank5; vticesArray[13].y=yHeightOfRank5-radiusOfRoundCorners;
            vticesArray[14].x=vticesArray[13].x+absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[14].y=vticesArray[13].y+absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[16].x=xPos_ofLeftFlankOfRank5+radiusOfRoundCorners; vticesArray[16].y=yHeightOfRank5;
            vticesArray[15].x=vticesArray[16].x-absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[15].y=vticesArray[16].y-absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

            vticesArray[17].x=xPos_ofLeftFlankOfRank4; vticesArray[17].y=yHeightOfRank5;
            vticesArray[18].x=xPos_ofLeftFlankOfRank4; vticesArray[18].y=yHeightOfRank4-radiusOfRoundCorners;
            vticesArray[19].x=vticesArray[18].x+absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[19].y=vticesArray[18].y+absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[21].x=xPos_ofLeftFlankOfRank4+radiusOfRoundCorners; vticesArray[21].y=yHeightOfRank4;
            vticesArray[20].x=vticesArray[21].x-absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[20].y=vticesArray[21].y-absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

            // Same pattern for rank 3; its sharp corner 22 sits at rank 4's height.
            vticesArray[22].x=xPos_ofLeftFlankOfRank3; vticesArray[22].y=yHeightOfRank4;
            vticesArray[23].x=xPos_ofLeftFlankOfRank3; vticesArray[23].y=yHeightOfRank3-radiusOfRoundCorners;
            vticesArray[24].x=vticesArray[23].x+absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[24].y=vticesArray[23].y+absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[26].x=xPos_ofLeftFlankOfRank3+radiusOfRoundCorners; vticesArray[26].y=yHeightOfRank3;
            vticesArray[25].x=vticesArray[26].x-absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[25].y=vticesArray[26].y-absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            
            vticesArray[27].x=xPos_ofLeftFlankOfRank2; vticesArray[27].y=yHeightOfRank3;
            vticesArray[28].x=xPos_ofLeftFlankOfRank2; vticesArray[28].y=yHeightOfRank2-radiusOfRoundCorners;
            vticesArray[29].x=vticesArray[28].x+absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[29].y=vticesArray[28].y+absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[31].x=xPos_ofLeftFlankOfRank2+radiusOfRoundCorners; vticesArray[31].y=yHeightOfRank2;
            vticesArray[30].x=vticesArray[31].x-absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[30].y=vticesArray[31].y-absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            
            // Rank 1 is the tallest step, and its rounded top-left ends at vertex 36 on the top
            // edge.
            vticesArray[32].x=xPos_ofLeftFlankOfRank1; vticesArray[32].y=yHeightOfRank2;
            vticesArray[33].x=xPos_ofLeftFlankOfRank1; vticesArray[33].y=yHeightOfRank1-radiusOfRoundCorners;
            vticesArray[34].x=vticesArray[33].x+absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[34].y=vticesArray[33].y+absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[36].x=xPos_ofLeftFlankOfRank1+radiusOfRoundCorners; vticesArray[36].y=yHeightOfRank1;
            vticesArray[35].x=vticesArray[36].x-absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[35].y=vticesArray[36].y-absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;

            // The top-right corner turns down the right edge at x = 1. The edge from vertex 40
            // back to vertex 0 comes only from the last fan triangle (0, 39, 40).
            vticesArray[37].x=1.0f-radiusOfRoundCorners; vticesArray[37].y=yHeightOfRank1;
            vticesArray[38].x=vticesArray[37].x+absXDistance_fromStraightCirclePoint_toFarerPointOnCurve;
            vticesArray[38].y=vticesArray[37].y-absYDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[40].x=1.0f; vticesArray[40].y=yHeightOfRank1-radiusOfRoundCorners;
            vticesArray[39].x=vticesArray[40].x-absXDistance_fromStraightCirclePoint_toCloserPointOnCurve;
            vticesArray[39].y=vticesArray[40].y+absYDistance_fromStraightCirclePoint_toFarerPointOnCurve;
        }

        // Same staircase with square corners: from the bottom-right across the bottom, up the left
        // side, then along each step's top and riser to the top-right.
        if(qualityInThreeSteps_down_center_orUp==Main_Script_LandeVel.side.center){

            vticesArray[0].x=1.0f; vticesArray[0].y=yHeightOfBottomEdge;
            vticesArray[1].x=0.0f; vticesArray[1].y=yHeightOfBottomEdge;
            vticesArray[2].x=0.0f; vticesArray[2].y=yHeightOfRank6;
            vticesArray[3].x=xPos_ofLeftFlankOfRank5; vticesArray[3].y=yHeightOfRank6;
            vticesArray[4].x=xPos_ofLeftFlankOfRank5; vticesArray[4].y=yHeightOfRank5;
            vticesArray[5].x=xPos_ofLeftFlankOfRank4; vticesArray[5].y=yHeightOfRank5;
            vticesArray[6].x=xPos_ofLeftFlankOfRank4; vticesArray[6].y=yHeightOfRank4;
            vticesArray[7].x=xPos_ofLeftFlankOfRank3; vticesArray[7].y=yHeightOfRank4;
            vticesArray[8].x=xPos_ofLeftFlankOfRank3; vticesArray[8].y=yHeightOfRank3;
            vticesArray[9].x=xPos_ofLeftFlankOfRank2; vticesArray[9].y=yHeightOfRank3;
            vticesArray[10].x=xPos_ofLeftFlankOfRank2; vticesArray[10].y=yHeightOfRank2;
            vticesArray[11].x=xPos_ofLeftFlankOfRank1; vticesArray[11].y=yHeightOfRank2;
            vticesArray[12].x=xPos_ofLeftFlankOfRank1; vticesArray[12].y=yHeightOfRank1;
            vticesArray[13].x=1.0f; vticesArray[13].y=yHeightOfRank1;
        }

        // Keeps rank 6's step and the tallest top only: vertex 4 at rank 5's corner links straight
        // to rank 1's left corner, so ranks 4 to 2 become one slanted edge.
        if(qualityInThreeSteps_down_center_orUp==Main_Script_LandeVel.side.down){

            vticesArray[0].x=1.0f; vticesArray[0].y=yHeightOfBottomEdge;
            vticesArray[1].x=0.0f; vticesArray[1].y=yHeightOfBottomEdge;
            vticesArray[2].x=0.0f; vticesArray[2].y=yHeightOfRank6;
            vticesArray[3].x=xPos_ofLeftFlankOfRank5; vticesArray[3].y=yHeightOfRank6;
            vticesArray[4].x=xPos_ofLeftFlankOfRank5; vticesArray[4].y=yHeightOfRank5;
            vticesArray[5].x=xPos_ofLeftFlankOfRank1; vticesArray[5].y=yHeightOfRank1;
            vticesArray[6].x=1.0f; vticesArray[6].y=yHeightOfRank1;
        }

        //for all meshes whose uv is sampling the same image, offset it de facto so that the center of the image is (x0 y0) now
        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){

            // Example: a vertex at (1, 0.3) becomes (0.5, -0.2), so the square spans -0.5 to 0.5
            // around the object's position.
            vticesArray[vtexIter].x=vticesArray[vtexIter].x-0.5f;
            vticesArray[vtexIter].y=vticesArray[vtexIter].y-0.5f;
        }
    }


    /// <summary>
    /// Triangle i is (0, i+1, i+2), so with 7 vertices the 5 triangles end at (0, 5, 6). The result
    /// matches the outline only while every vertex can be reached from vertex 0 by a straight line
    /// inside it, so reordering vertices changes the shape.
    /// </summary>
    void FillTrisArrayInitially(){

        //wind the triangles as a fan around the first vertex
        for(int trisIter=0; trisIter<numberOfTris; trisIter++){
                                        
            trisArray[0+3*trisIter]=0;
            trisArray[1+3*trisIter]=trisIter+1;
            trisArray[2+3*trisIter]=trisIter+2;
        }             
    }


    /// <summary>
    /// One shared normal along -z, since every vertex lies in the z=0 plane.
    /// </summary>
    void FillNormalsArrayInitially(){ 
        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){ normalsArray[vtexIter]=new Vector3(0.0f, 0.0f, -1.0f); }
    } 


    /// <summary>
    /// Undoes the -0.5 shift, so each UV equals the vertex's unit-square position. Example: vertex
    /// (0.5, -0.2) gets UV (1, 0.3), and the image's edges land on the square's edges.
    /// </summary>
    void FillUVArrayInitially(){

        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){
            uvArray[vtexIter].x=vticesArray[vtexIter].x+0.5f;
            uvArray[vtexIter].y=vticesArray[vtexIter].y+0.5f;
        }
    }


    void ConfigureMeshInitially(Material given_material){

        // Vertices are assigned before triangles, because Unity rejects triangle indices beyond
        // the mesh's current vertex count.
        mesh.vertices=vticesArray;             
        mesh.triangles=trisArray;
        mesh.normals=normalsArray;
        mesh.uv=uvArray;

        //size it to encompass most it should due to masking effect
        bounds=mesh.bounds;
        // Bounds.size keeps the current center, so this gives a 2 by 2 by 1 box around the
        // outline's computed center, reaching past the unit outline on every side.
        bounds.size=new Vector3(2.0f, 2.0f, 1.0f);
        mesh.bounds=bounds;

        // Starts parked at parkingPosAtMinusTen until SetCentralPos moves it.
        meshObject.transform.position=Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().material=given_material;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode=ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows=false;
 
        // Both components were added just above, so GetComponent finds them, and the mesh goes to
        // the filter last.
        meshFilter=meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh=mesh;
    }
}

/// <summary>
/// A two-row strip: a fixed lower row and a switchable upper row. Its vertices stay in unit
/// coordinates with no -0.5 shift, unlike PodiumMesh's.
/// </summary>
public class PodiumObscuringSkyMesh{

    /// <summary>
    /// Ten columns: vertices 0 to 9 form the lower row and 10 to 19 the upper row, and vertex i
    /// shares a column with vertex i+10.
    /// </summary>
    readonly int numberOfVtexPairs=10;

    GameObject meshObject;  
    Mesh mesh;
    MeshFilter meshFilter;
    Vector3[] vticesArray;
    int[] trisArray;
    Vector3[] normalsArray;
    Bounds bounds;
    Vector2[] uvArray;
    /// <summary>
    /// Second UV set carrying one x value per column, filled in FillUV2ArrayInitially.
    /// </summary>
    Vector2[] uv2Array;

    int numberOfVtices;
    int numberOfTris;
    /// <summary>
    /// Nine quads lie between ten columns, each split in two, giving 18 triangles.
    /// </summary>
    int halfNumberOfTris;

    readonly GameObject scriptHolder;
    readonly Main_Script_LandeVel main_script;


    public PodiumObscuringSkyMesh(Material given_material){

        scriptHolder=GameObject.Find("scriptHolder");
        main_script=scriptHolder.GetComponent<Main_Script_LandeVel>();

        ConstructMeshComponents();
        FillMeshArraysInitially();
        ConfigureMeshInitially(given_material);
    }

    /// <summary>
    /// Places the object's origin, which for this strip is the lower-left corner of its unit square
    /// because its vertices are not centered.
    /// </summary>
    public void SetCentralPos(float given_xPos, float given_yPos, float given_zPos){ meshObject.transform.position=new Vector3(given_xPos, given_yPos, given_zPos); }


    /// <summary>
    /// Copies each vertex position into its UV, adding yOffsetOfObjectToOriginPos to v. The
    /// constructor passes 0, so UVs equal the positions until an atlas copy replaces them.
    /// </summary>
    void FillUVArray(float yOffsetOfObjectToOriginPos){

        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){

            uvArray[vtexIter].x=vticesArray[vtexIter].x;
            uvArray[vtexIter].y=vticesArray[vtexIter].y+yOffsetOfObjectToOriginPos;
        }
    }



    /// <summary>
    /// Uses the same y and z exchange of parkingPosAtMinusTen as PodiumMesh.Set_offscreen.
    /// </summary>
    public void Set_offscreen(){ meshObject.transform.position=new Vector3(Main_Script_LandeVel.parkingPosAtMinusTen.x, Main_Script_LandeVel.parkingPosAtMinusTen.z, Main_Script_LandeVel.parkingPosAtMinusTen.y); }

    public void Set_localScale(float given_localScaleX, float given_localScaleY, float given_localScaleZ){ meshObject.transform.localScale=new Vector3(given_localScaleX, given_localScaleY, given_localScaleZ); }


    /// <summary>
    /// With 10 pairs this gives 20 vertices, 9 triangles per half, 18 triangles and 54 indices.
    /// </summary>
    void ConstructMeshComponents(){

        numberOfVtices=2*numberOfVtexPairs;
        halfNumberOfTris=numberOfVtexPairs-1;
        numberOfTris=halfNumberOfTris*2;
           
        meshObject=new GameObject("PodiumObscuringSkyMesh");
        mesh=new Mesh();
        vticesArray=new Vector3[numberOfVtices];
        normalsArray=new Vector3[numberOfVtices];
        uvArray=new Vector2[numberOfVtices];
        uv2Array=new Vector2[numberOfVtices];
        trisArray=new int[3*numberOfTris];
    }


    void FillMeshArraysInitially(){

        FillVticesArrayInitially();
        FillTrisArrayInitially();
        FillNormalsArrayInitially();
        FillUVArray(0.0f);
        FillUV2ArrayInitially();
    }


    /// <summary>
    /// The upper row starts in the slim shape; the big shape is set only through its public method.
    /// </summary>
    void FillVticesArrayInitially(){

        //default z-depth
        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){ vticesArray[vtexIter].z=0.0f; }

        FillVticesUpperRowToSlimShape_obscuringOnlyPodiumCircle();
        FillVticesLowerRowToStaticPos();
    }


    /// <summary>
    /// Each step i writes six indices, (i, 10+i, 11+i) and (i, 11+i, i+1), covering the quad
    /// between columns i and i+1. Example for i = 0: (0, 10, 11) and (0, 11, 1).
    /// </summary>
    void FillTrisArrayInitially(){

        //wind the first row of triangles from left to right, then second row also from left to right
        for(int trisIter=0; trisIter<halfNumberOfTris; trisIter++){
                                        
            trisArray[0+6*trisIter]=0+trisIter;
            trisArray[1+6*trisIter]=numberOfVtexPairs+trisIter;
            trisArray[2+6*trisIter]=numberOfVtexPairs+trisIter+1;
            trisArray[3+6*trisIter]=0+trisIter;
            trisArray[4+6*trisIter]=numberOfVtexPairs+trisIter+1;
            trisArray[5+6*trisIter]=trisIter+1;
        }             
    }


    void FillNormalsArrayInitially(){ 
        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){ normalsArray[vtexIter]=new Vector3(0.0f, 0.0f, -1.0f); }
    }


    /// <summary>
    /// Every vertex starts at x = 1, then columns 0, 1, 8 and 9 get 0, 0.7, 0.5 and 0.2. A column's
    /// lower and upper vertices share one value, so uv2.x changes only along the strip; y stays 0.
    /// </summary>
    void FillUV2ArrayInitially(){
    
        for(int vtexIter=0; vtexIter<numberOfVtices; vtexIter++){ uv2Array[vtexIter].x=1.0f; }

        uv2Array[0].x=0.0f;
        uv2Array[numberOfVtexPairs].x=0.0f;

        uv2Array[1].x=0.7f;
        uv2Array[numberOfVtexPairs+1].x=0.7f;

        uv2Array[numberOfVtexPairs-2].x=0.5f;
        uv2Array[numberOfVtexPairs+numberOfVtexPairs-2].x=0.5f;

        uv2Array[numberOfVtexPairs-1].x=0.2f;
        uv2Array[numberOfVtexPairs+numberOfVtexPairs-1].x=0.2f;
    }


    /// <summary>
    /// Same setup as in PodiumMesh, plus a uv2 channel and a 1 by 1 by 1 box around the computed
    /// center.
    /// </summary>
    void ConfigureMeshInitially(Material given_material){

        mesh.vertices=vticesArray;             
        mesh.triangles=trisArray;
        mesh.normals=normalsArray;
        mesh.uv=uvArray;
        mesh.uv2=uv2Array;

        bounds=mesh.bounds;
        bounds.size=new Vector3(1f, 1f, 1f);
        mesh.bounds=bounds;

        meshObject.transform.position=Main_Script_LandeVel.parkingPosAtMinusTen;
        meshObject.AddComponent<MeshFilter>();
        meshObject.AddComponent<MeshRenderer>();
        meshObject.GetComponent<MeshRenderer>().material=given_material;
        meshObject.GetComponent<MeshRenderer>().shadowCastingMode=ShadowCastingMode.Off;
        meshObject.GetComponent<MeshRenderer>().receiveShadows=false;
 
        meshFilter=meshObject.GetComponent<MeshFilter>();
        meshFilter.mesh=mesh;
    }


    /// <summary>
    /// The lower row is written only during construction, so only the upper row changes between
    /// shapes.
    /// </summary>
    void FillVticesLowerRowToStaticPos(){

        vticesArray[0].x=0.2042f; vticesArray[0].y=0.3095f;
        vticesArray[1].x=0.1895f; vticesArray[1].y=0.391f;
        vticesArray[2].x=0.2074f; vticesArray[2].y=0.4193f;
        vticesArray[3].x=0.2658f; vticesArray[3].y=0.4334f;
        vticesArray[4].x=0.4013f; vticesArray[4].y=0.4511f;
        vticesArray[5].x=0.6046f; vticesArray[5].y=0.4511f;
        vticesArray[6].x=0.7787f; vticesArray[6].y=0.4235f;
        vticesArray[7].x=0.8508f; vticesArray[7].y=0.391f;
        vticesArray[8].x=0.8567f; vticesArray[8].y=0.3549f;
        vticesArray[9].x=0.8332f; vticesArray[9].y=0.3063f;
    }

    /// <summary>
    /// The slim upper row sits just above the lower row, with y between about 0.23 and 0.48,
    /// keeping the strip thin.
    /// </summary>
    void FillVticesUpperRowToSlimShape_obscuringOnlyPodiumCircle(){

        vticesArray[10].x=0.0108f; vticesArray[10].y=0.2256f;
        vticesArray[11].x=0.0467f; vticesArray[11].y=0.3993f;
        vticesArray[12].x=0.1521f; vticesArray[12].y=0.4612f;
        vticesArray[13].x=0.2576f; vticesArray[13].y=0.4689f;
        vticesArray[14].x=0.3988f; vticesArray[14].y=0.4793f;
        vticesArray[15].x=0.6164f; vticesArray[15].y=0.4796f;
        vticesArray[16].x=0.782f; vticesArray[16].y=0.4637f;
        vticesArray[17].x=0.8883f; vticesArray[17].y=0.4526f;
        vticesArray[18].x=0.9527f; vticesArray[18].y=0.4027f;
        vticesArray[19].x=0.9733f; vticesArray[19].y=0.3224f;
    }

    /// <summary>
    /// The big upper row reaches x = 0 and x = 1, and columns 13 to 17 rise to
    /// main_script.yHeight_ofScreen, read each time this runs.
    /// </summary>
    void FillVticesUpperRowToBigShape_obscuringWholePodiumCircleScrollIn(){

        vticesArray[10].x=0.0f; vticesArray[10].y=0.218f;
        vticesArray[11].x=0.0f; vticesArray[11].y=0.396f;
        vticesArray[12].x=0.0f; vticesArray[12].y=0.608f;
        vticesArray[13].x=0.2565f; vticesArray[13].y=main_script.yHeight_ofScreen;
        vticesArray[14].x=0.3986f; vticesArray[14].y=main_script.yHeight_ofScreen;
        vticesArray[15].x=0.5945f; vticesArray[15].y=main_script.yHeight_ofScreen;
        vticesArray[16].x=0.7752f; vticesArray[16].y=main_script.yHeight_ofScreen;
        vticesArray[17].x=1.0f; vticesArray[17].y=main_script.yHeight_ofScreen;
        vticesArray[18].x=1.0f; vticesArray[18].y=0.425f;
        vticesArray[19].x=1.0f; vticesArray[19].y=0.332f;
    }

    /// <summary>
    /// Refills the upper row and reassigns the array, since only the assignment hands the new
    /// positions to the Mesh. It then rebuilds all UVs for the level pack whose sky is currently
    /// shown.
    /// </summary>
    public void Set_shapeToSlim_obscuringOnlyPodiumCircle(){

        FillVticesUpperRowToSlimShape_obscuringOnlyPodiumCircle();

        mesh.vertices=vticesArray;

        Copy_vtexPositions_toUVPositions_butCorrectingSkyTexOffsetOnTexAtlas(main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes);
    }

    /// <summary>
    /// Same steps as the slim switch, using the big upper row.
    /// </summary>
    public void Set_shapeToBig_obscuringWholePodiumCircleScrollIn(){

        FillVticesUpperRowToBigShape_obscuringWholePodiumCircleScrollIn();

        mesh.vertices=vticesArray;

        Copy_vtexPositions_toUVPositions_butCorrectingSkyTexOffsetOnTexAtlas(main_script.stage.skySkin_currentlyDisplayedInLevelOverview_expressedAsLevelpackIndexes);
    }


    /// <summary>
    /// Copies only upper-row positions 10 to 19 straight into UVs, with no atlas scaling or offset
    /// and no assignment to the Mesh.
    /// </summary>
    void Copy_vtexPositions_toUVPositions_forUpperRow(){

        for(int vtexIter=numberOfVtexPairs; vtexIter<2*numberOfVtexPairs; vtexIter++){

            uvArray[vtexIter].x=vticesArray[vtexIter].x;
            uvArray[vtexIter].y=vticesArray[vtexIter].y;
        }
    }

    /// <summary>
    /// The level pack's flag picks the atlas half, and x is copied unchanged either way. Example
    /// with factor f: y = 0.4 gives v = 0.4f when the flag is true, or 0.5 + 0.4f when false. The
    /// index must be a valid position in levelpackArray.
    /// </summary>
    public void Copy_vtexPositions_toUVPositions_butCorrectingSkyTexOffsetOnTexAtlas(int index_ofLevelpack_whoseSkyBackgroundToTake){

        if(main_script.stage.levels.levelpackArray[index_ofLevelpack_whoseSkyBackgroundToTake].skyTexPos_onAtlas_trueMeansBottom_falseMeansTop){

            for(int vtexIter=0; vtexIter<2*numberOfVtexPairs; vtexIter++){
                uvArray[vtexIter].x=vticesArray[vtexIter].x;
                uvArray[vtexIter].y=vticesArray[vtexIter].y*Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            }
        }
        
        else{
            for(int vtexIter=0; vtexIter<2*numberOfVtexPairs; vtexIter++){
                uvArray[vtexIter].x=vticesArray[vtexIter].x;
                uvArray[vtexIter].y=0.5f+vticesArray[vtexIter].y*Images.uv_yPos_thatUpperEdgeOfA1x1quadNeeds_onBlurredSkyTexAtlas_ifTexAtLowerareaOfAtlas;
            }            
        }

        // Assigned once, after all 20 UVs are rewritten, so the Mesh gets both rows together.
        mesh.uv=uvArray;
    }

}


 /// <summary>
 /// Public fields only, with no constructor or checks, so each value starts at zero until a caller
 /// assigns it.
 /// </summary>
 public class PosDataOnUICircle{

        public float posOnCircle_startingAtCameraNearestPointCounterclockwise_expressedAsDistances_fromPrecalCirclePoint_toPrecalCirclePoint;
        /// <summary>
        /// Nothing here keeps the anchor index and the 0-to-1 progress consistent with each other
        /// or clamps the progress to its range.
        /// </summary>
        public int index_ofPrecalculatedPointThatsUsedAsAnchor;
        public float progress0to1_fromAnchorPointToNextPrecalculatedCirclePoint;
        public float sizeExtent;
        public float xPos;
        public float yPos;
        public float zPos;
    }
