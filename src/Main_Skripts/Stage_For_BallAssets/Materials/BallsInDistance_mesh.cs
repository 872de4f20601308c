/*
 * Draws ten small ball sprites as one dynamic mesh of quads that scroll right to left across a
 * 0-to-1 band and wrap around. The constructor draws one seeded 0-to-1 distance value per quad and
 * sorts the values. From that single value it sets each quad's size, speed, depth and alpha, so
 * nearer quads are larger and faster, and with the default alphas more opaque. Each step, callers
 * run IterateBallsFlight, which only rewrites the shared vertex array, and then UpdateMesh to push
 * it; Set_onscreen likewise needs a following UpdateMesh. Fill_alphaSpecs_accordingToASkySkin
 * re-derives the alphas from a level pack and pushes uv2 itself.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class OtherBallsInDistance_mesh{

//Hier Inits:

			GameObject meshObject;
			Mesh mesh;
			MeshFilter meshFilter;

		            int numberOfVtices;
		            int numberOfTris;
		            /// <summary>
		            /// Sizes everything else: four vertices and two triangles per quad, so 10 quads
		            /// give 40 vertices, 20 triangles and 60 indices.
		            /// </summary>
		            int numberOfQuads = 10;
		            Vector3[] vticesArray;
		            int[] trisArray;
		            Vector3[] normalsArray;
		            Bounds bounds;
		            Vector2[] uvArray;
		            Vector2[] uv2Array;

			/// <summary>
			/// Only x and y are parked, so each quad keeps its z while all four of its corners
			/// collapse onto one point, leaving both triangles with zero area.
			/// </summary>
			Vector3 vtexParkingPos = new Vector3(-0.1f, -0.1f, 0);

			/// <summary>
			/// Size factors range from 0.1 to 0.5 of a normal ball, a span of 0.4.
			/// </summary>
			float maxScaleDownFacor_fromNormalOtherBall = 0.5f;
			float minScaleDownFacor_fromNormalOtherBall = 0.1f;

			DeterministicRandomGenerator_viaLinCongruence detRandomGenerator;

			bool[] quadsTex_trueMeansWhiteBall_falseMeansGlassBall_array;

				float[] alphaOfQuads_array;				
				float allowedScaleDownFacorSpan_fromNormalOtherBall;
				float current_allowedAlphaSpan;

				
			float[] quadsScaleDownFacor_fromNormalOtherBall_array;					
			/// <summary>
			/// Sorted ascending, so quad 0 is the most distant and the last quad the nearest;
			/// scale, z and alpha are all linear in this one value.
			/// </summary>
			float[] posOfQuadInsideAllowedSpan0to1_0meansMostDistantAllowed_1meansMostNearAllowed;

				float[] zPosOfQuads_array;
				float allowedZPosSpan;



		    Vector2[] quadsCurrentLowLeftPos_array;
		    /// <summary>
		    /// Range for the lower-left corner's y; the top edge can reach 0.5 plus the quad's
		    /// extent.
		    /// </summary>
		    float minAllowedYPos = 0.14f;
		    float maxAllowedYPos = 0.5f;
		    float allowedYPosSpan;

		    float[] extentOfQuads_array;


	    Vector2[] quadsTravelledDistance_perIterationStep_array;


    GameObject scriptHolder;
    Main_Script_LandeVel main_script;

    /// <summary>
    /// Defaults until a level pack overrides them through Fill_alphaSpecs_accordingToASkySkin.
    /// </summary>
    float current_alphaForBallsWithMaxScaleFacor = 0.95f;
    float current_alphaForBallsWithMinScaleFacor = 0.4f;

//Ende Inits



//Public Funktionen:


        public OtherBallsInDistance_mesh()
        {
            scriptHolder = GameObject.Find("scriptHolder");
            main_script = scriptHolder.GetComponent<Main_Script_LandeVel>();

            Init_ballsSpecsArrays();

            ConstructMeshComponents();

            FillMeshArraysInitially();
            ConfigureMeshInitially();
        }


        /// <summary>
        /// Writes vertices only; UpdateMesh must follow for the quads to appear.
        /// </summary>
        public void Set_onscreen()
        {
            for (int i = 0; i < numberOfQuads; i++)
            {
                Set_quadToCurrentPos_excludingMeshUpdate(i);
            }
        }

        /// <summary>
        /// Stored positions are untouched, so a later Set_onscreen puts every quad back where it
        /// was.
        /// </summary>
        public void Set_allVticesOffscreen()
        {
            for (int i = 0; i < numberOfVtices; i++)
            {
                vticesArray[i].x = vtexParkingPos.x;
                vticesArray[i].y = vtexParkingPos.y;
            }

            UpdateMesh();
        }

        /// <summary>
        /// Corner layout is 0 lower-left, 1 upper-right, 2 lower-right, 3 upper-left, and trisArray
        /// and uvArray depend on it; low-left (0.3, 0.2) with extent 0.05 gives (0.3, 0.2), (0.35,
        /// 0.25), (0.35, 0.2), (0.3, 0.25).
        /// </summary>
        void Set_quadToCurrentPos_excludingMeshUpdate(int concernedQuad)
        {
			vticesArray[4 * concernedQuad].x = quadsCurrentLowLeftPos_array[concernedQuad].x;
		    vticesArray[4 * concernedQuad].y = quadsCurrentLowLeftPos_array[concernedQuad].y;

		    vticesArray[4 * concernedQuad + 1].x = quadsCurrentLowLeftPos_array[concernedQuad].x + extentOfQuads_array[concernedQuad];
		    vticesArray[4 * concernedQuad + 1].y = quadsCurrentLowLeftPos_array[concernedQuad].y + extentOfQuads_array[concernedQuad];

		    vticesArray[4 * concernedQuad + 2].x = vticesArray[4 * concernedQuad + 1].x;
		    vticesArray[4 * concernedQuad + 2].y = quadsCurrentLowLeftPos_array[concernedQuad].y;

		    vticesArray[4 * concernedQuad + 3].x = quadsCurrentLowLeftPos_array[concernedQuad].x;
		    vticesArray[4 * concernedQuad + 3].y = vticesArray[4 * concernedQuad + 1].y;
        }


        public void IterateBallsFlight()
        {
            for (int i = 0; i < numberOfQuads; i++)
            {
                // The step is negative, so quads move left; y never changes.
                quadsCurrentLowLeftPos_array[i].x = quadsCurrentLowLeftPos_array[i].x + quadsTravelledDistance_perIterationStep_array[i].x;
                
                // Wraps once the right edge has passed x = 0: with extent 0.05, x = -0.051 jumps
                // to 1.0, and the overshoot is dropped.
                if (quadsCurrentLowLeftPos_array[i].x < -extentOfQuads_array[i])
                quadsCurrentLowLeftPos_array[i].x = 1.0f;

                Set_quadToCurrentPos_excludingMeshUpdate(i);
            }
        }


        public void UpdateMesh()
        {
            // Only positions are pushed; triangles, normals and UVs stay as ConfigureMeshInitially
            // set them.
            mesh.vertices = vticesArray;
        }


        void ConstructMeshComponents()
        {
            meshObject = new GameObject("ballsInDistance");

            mesh = new Mesh();

            numberOfVtices = 4 * numberOfQuads;
            numberOfTris = 2 * numberOfQuads;

            vticesArray = new Vector3 [numberOfVtices];
            normalsArray = new Vector3 [numberOfVtices];
            uvArray = new Vector2 [numberOfVtices];
            uv2Array = new Vector2 [numberOfVtices];
            trisArray = new int [3 * numberOfTris];
        }

        void FillMeshArraysInitially()
        {
            FillVticesArrayInitially();
            FillTrisArrayInitially();
            FillNormalsArrayInitially();
            FillUVArrayInitially();
            FillUV2Array_withCurrentAlphaSpecs();
        }

        void FillVticesArrayInitially()
        {
            for (int i = 0; i < numberOfVtices; i++)
            {
                // Starts parked, so nothing shows until Set_onscreen or IterateBallsFlight places
                // the quads; the z set below is never rewritten.
                vticesArray[i].x = vtexParkingPos.x;
                vticesArray[i].y = vtexParkingPos.y;
            }

            for (int i = 0; i < numberOfQuads; i++)
            {
                vticesArray[4 * i].z = zPosOfQuads_array[i];
                vticesArray[4 * i + 1].z = zPosOfQuads_array[i];
                vticesArray[4 * i + 2].z = zPosOfQuads_array[i];
                vticesArray[4 * i + 3].z = zPosOfQuads_array[i];
            }
        }

        void FillTrisArrayInitially()
        {
            for(int i = 0; i < numberOfQuads; i++)
            {
                // Triangles (0,1,2) and (0,3,1) split each square along its lower-left to
                // upper-right diagonal.
                trisArray[i*6] = 4*i;
                trisArray[1+i*6] = 4*i+1;
                trisArray[2+i*6] = 4*i+2;

                trisArray[3+i*6] = 4*i;
                trisArray[4+i*6] = 4*i+3;
                trisArray[5+i*6] = 4*i+1;
            } 
        }

        void FillNormalsArrayInitially()
        {
            for (int i = 0; i < numberOfVtices; i++)
            {
                normalsArray[i] = new Vector3(0, 0, -1);
            }
        }

        void FillUVArrayInitially()
        {
            for (int i = 0; i < numberOfQuads; i++)
            {
                // Each vertex gets the matching corner of its texture region: 0 to 0.25 on both
                // axes for white balls, and u from 0.25 to 0.5 for the other kind.
                if (quadsTex_trueMeansWhiteBall_falseMeansGlassBall_array[i] == true)
                {
                    uvArray[4*i] = new Vector2(0.0f, 0.0f);
                    uvArray[4*i+1] = new Vector2(0.25f, 0.25f);
                    uvArray[4*i+2] = new Vector2(0.25f, 0.0f);
                    uvArray[4*i+3] = new Vector2(0.0f, 0.25f);
                }
                else
                {
                    uvArray[4*i] = new Vector2(0.25f, 0.0f);
                    uvArray[4*i+1] = new Vector2(0.50f, 0.25f);
                    uvArray[4*i+2] = new Vector2(0.50f, 0.0f);
                    uvArray[4*i+3] = new Vector2(0.25f, 0.25f);
                }
            }
        }

        void FillUV2Array_withCurrentAlphaSpecs()
        {
            for (int i = 0; i < numberOfQuads; i++)
            {
                // Alpha rides in uv2.x, the same for all four corners; uv2.y is 0 for the lower
                // vertices (0, 2) and 1 for the upper ones (1, 3).
                uv2Array[4 * i] = new Vector2(alphaOfQuads_array[i], 0.0f);
                uv2Array[4 * i + 1] = new Vector2(alphaOfQuads_array[i], 1.0f);
                uv2Array[4 * i + 2] = new Vector2(alphaOfQuads_array[i], 0.0f);
                uv2Array[4 * i + 3] = new Vector2(alphaOfQuads_array[i], 1.0f);
            }
        }


        public void Fill_alphaSpecs_accordingToASkySkin(int index_ofSkySkin)
        {
            // The index must lie within levelpackArray.
            current_alphaForBallsWithMaxScaleFacor = main_script.stage.levels.levelpackArray[index_ofSkySkin].alphaFor_distantWhiteBalls_atPosMarkingBallsWithMaxScaleFacor;
            current_alphaForBallsWithMinScaleFacor = main_script.stage.levels.levelpackArray[index_ofSkySkin].alphaFor_distantWhiteBalls_atPosMarkingBallsWithMinScaleFacor;

            Recalc_alphasOfQuads();
            FillUV2Array_withCurrentAlphaSpecs();

            // The recalculated alphas reach the rendered mesh only through this assignment.
            mesh.uv2 = uv2Array;
        }



        void ConfigureMeshInitially()
        {
            // Marked dynamic because the vertices are rewritten on every flight step.
            mesh.MarkDynamic();
            mesh.vertices = vticesArray;
            mesh.triangles = trisArray;
            mesh.normals = normalsArray;
            mesh.uv = uvArray;
            mesh.uv2 = uv2Array;

            bounds = mesh.bounds;
            bounds.size = new Vector3(1.0f, 1.0f, 1.0f);
            mesh.bounds = bounds;

            // Vertex z values are offsets from this z, so a quad with distance value 0 sits at the
            // most distant z and one with 1 at the most near.
            meshObject.transform.position =  new Vector3(0.0f, 0.0f, main_script.stage.mostDistant_zPos_otherBirdsInDistance);

            meshObject.AddComponent<MeshFilter>();
            meshObject.AddComponent<MeshRenderer>();

            meshObject.GetComponent<MeshRenderer>().material = main_script.stage.materials.flyingBallsInDistance;
            meshObject.GetComponent<MeshRenderer>().shadowCastingMode = ShadowCastingMode.Off;
            meshObject.GetComponent<MeshRenderer>().receiveShadows = false;

            meshFilter = meshObject.GetComponent<MeshFilter>();
            meshFilter.mesh = mesh;
        }


        /// <summary>
        /// Order matters here: the sorted distance values must exist before scale, alpha and z are
        /// derived, and extent and speed need the scales.
        /// </summary>
        void Init_ballsSpecsArrays()
        {
            detRandomGenerator = new DeterministicRandomGenerator_viaLinCongruence();

            quadsTex_trueMeansWhiteBall_falseMeansGlassBall_array = new bool[numberOfQuads];           
            detRandomGenerator.Init_trueOrFalse_probabilityGenerator(5831, 50, 2);
             for (int i = 0; i < numberOfQuads; i++)
            {
                // Every quad is set to the white-ball texture.
                quadsTex_trueMeansWhiteBall_falseMeansGlassBall_array[i] = true;
            }


            quadsScaleDownFacor_fromNormalOtherBall_array = new float[numberOfQuads];
            posOfQuadInsideAllowedSpan0to1_0meansMostDistantAllowed_1meansMostNearAllowed = new float[numberOfQuads];

            allowedScaleDownFacorSpan_fromNormalOtherBall = maxScaleDownFacor_fromNormalOtherBall - minScaleDownFacor_fromNormalOtherBall;

            detRandomGenerator.Init_float0to1Generator(8320);
            for (int i = 0; i < numberOfQuads; i++)
            {
                posOfQuadInsideAllowedSpan0to1_0meansMostDistantAllowed_1meansMostNearAllowed[i] = 
                detRandomGenerator.Get_Random0to1();
            }
            // Sorting ties index order to distance order and reorders the values only, so the
            // drawn set is unchanged.
            System.Array.Sort(posOfQuadInsideAllowedSpan0to1_0meansMostDistantAllowed_1meansMostNearAllowed);


             for (int i = 0; i < numberOfQuads; i++)
            {
                // Distance value 0.5 gives 0.1 + 0.4 × 0.5 = 0.3.
                quadsScaleDownFacor_fromNormalOtherBall_array[i] = 
                minScaleDownFacor_fromNormalOtherBall + allowedScaleDownFacorSpan_fromNormalOtherBall * 
                posOfQuadInsideAllowedSpan0to1_0meansMostDistantAllowed_1meansMostNearAllowed[i];
            }



            alphaOfQuads_array = new float[numberOfQuads];
            // Needs the distance values above; with the default alphas, value 0.5 gives 0.4 + 0.55
            // × 0.5 = 0.675.
            Recalc_alphasOfQuads();



            zPosOfQuads_array = new float [numberOfQuads];
            // The span is near minus distant, so z runs from the object's own z toward the most
            // near z.
            allowedZPosSpan = main_script.stage.mostNear_zPos_otherBirdsInDistance - main_script.stage.mostDistant_zPos_otherBirdsInDistance;
            for(int i=0; i< numberOfQuads; i++)
            {
                zPosOfQuads_array[i] = allowedZPosSpan * posOfQuadInsideAllowedSpan0to1_0meansMostDistantAllowed_1meansMostNearAllowed[i];
            }




            quadsCurrentLowLeftPos_array = new Vector2 [numberOfQuads];
            allowedYPosSpan = maxAllowedYPos - minAllowedYPos;
            for (int i = 0; i < numberOfQuads; i++)
            {
                quadsCurrentLowLeftPos_array[i] = new Vector2();
                // These draws continue the sequence seeded with 8320 after the ten distance
                // values; a y draw of 0.5 gives 0.14 + 0.36 × 0.5 = 0.32.
                quadsCurrentLowLeftPos_array[i].x = detRandomGenerator.Get_Random0to1();
                quadsCurrentLowLeftPos_array[i].y = minAllowedYPos + allowedYPosSpan * detRandomGenerator.Get_Random0to1();
            }


            extentOfQuads_array = new float [numberOfQuads];
            for (int i = 0; i < numberOfQuads; i++)
            {
                extentOfQuads_array[i] = main_script.standardExtentOfBalls * quadsScaleDownFacor_fromNormalOtherBall_array[i];
            }



            quadsTravelledDistance_perIterationStep_array = new Vector2 [numberOfQuads];
            for (int i = 0; i < numberOfQuads; i++)
            {
                quadsTravelledDistance_perIterationStep_array[i] = new Vector2();
                // Speed is proportional to scale, so a quad at 0.1 moves a fifth as far per step
                // as one at 0.5.
                quadsTravelledDistance_perIterationStep_array[i].x = - main_script.pixelworld_to_coordworld_multiplier *  quadsScaleDownFacor_fromNormalOtherBall_array[i];
                quadsTravelledDistance_perIterationStep_array[i].y = 0.0f;
            }
        }


        void Recalc_alphasOfQuads()
        {
            // If a level pack gives the max-scale alpha below the min-scale one, the span turns
            // negative and nearer balls get lower alpha.
            current_allowedAlphaSpan = current_alphaForBallsWithMaxScaleFacor - current_alphaForBallsWithMinScaleFacor;

            for (int i = 0; i < numberOfQuads; i++)
            {
                alphaOfQuads_array[i] = current_alphaForBallsWithMinScaleFacor + current_allowedAlphaSpan * posOfQuadInsideAllowedSpan0to1_0meansMostDistantAllowed_1meansMostNearAllowed[i];
            }
        }
}
