/*
 * Precomputes screen placement for a ring of evenly spaced points on a horizontal circle in front
 * of a camera, so callers can move objects around the ring by index and progress without
 * trigonometry at run time. The constructor takes two conversion factors from the
 * Main_Script_LandeVel component on the scene object named scriptHolder, then fills per-point
 * tables for horizontal position, apparent size, depth and vertical position. The X pass must run
 * first, because the size and Y passes read the circle coordinates and the horizontal
 * angle-to-fraction factor it leaves in fields. Each Get_ method interpolates linearly between a
 * point and its successor, whose index is passed through main_script.LoopArrayIndex.
 */
using UnityEngine;

public class VirtualCircleCam
{

	/// <summary>
	/// Field initializers have already set the geometry constants when this body runs.
	/// GameObject.Find returns null when no active object named scriptHolder exists, and
	/// GetComponent on it would then throw, so build this only once that object is in the scene.
	/// The precalculation calls follow data order: size extent and Y need xzValues and the
	/// horizontal multiplier from the X pass.
	/// </summary>
	public VirtualCircleCam(int given_numberOfPrecalculatedCirclePoints ) {

		scriptHolder    = GameObject.Find ("scriptHolder");
		main_script     = scriptHolder.GetComponent<Main_Script_LandeVel>();

		int_to_float_1multiplier = main_script.int_to_float_1multiplier;
		deg_to_rad_multiplier    = main_script.deg_to_rad_multiplier;

		numberOfPrecalculatedCirclePoints = given_numberOfPrecalculatedCirclePoints;

		PrecalculateValues_forXPos();
		PrecalculateValues_forSizeExtent();
		PrecalculateValues_forZPos();
		PrecalculateValues_forYPos();

	}


	void PrecalculateValues_forXPos () {

			// Angle between neighbouring ring points: a full 360° split into
			// numberOfPrecalculatedCirclePoints steps, scaled by the two multipliers taken from
			// main_script.
			angleRad_fromPointToPointInsideCircle =	360 
															* deg_to_rad_multiplier 
															/ ( int_to_float_1multiplier  
															* numberOfPrecalculatedCirclePoints );

			// Vector2 reused for bird's-eye coordinates: .x holds the sideways offset and .y holds
			// depth (z) relative to the camera, not height.
			xzValues_ofCirclePoints_relToCamera 	                    = new Vector2[numberOfPrecalculatedCirclePoints] ;
			angleRad_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview         	
																		= new float[numberOfPrecalculatedCirclePoints] ;
			angle_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview_normedAs0to1IsHorizFrustumSpan 	                    
																		= new float[numberOfPrecalculatedCirclePoints] ;


		// Angle from the camera's flat right direction to the right edge of the horizontal
		// frustum, half of what the span leaves uncovered of 180°. With
		// horizFrustumSpan_asAngleDeg at 180 it is zero, so the frustum edge coincides with flat
		// right.
		angleRad_fromFlatRight_overCamera_to_rightFrustumEnd_seenFromBirdview
																= deg_to_rad_multiplier
																* 0.5f 
																* (180 - horizFrustumSpan_asAngleDeg );

		// Turns radians into a fraction of the horizontal span: 360/(2π) converts to degrees and
		// dividing by the span normalises. With a 180° span this is 1/π, so π/2 rad becomes 0.5.
		rad_to_normedAs0to1IsHorizFrustumSpan_multiplier 
																= 360
																/ horizFrustumSpan_asAngleDeg
																/ (2 * Mathf.PI);
	 
				precalculatedPoints_forXPos_array = new float [numberOfPrecalculatedCirclePoints];
				angleRad_flatRight_camera_circlePoint_seenFromBirdView 
																		  = new float[numberOfPrecalculatedCirclePoints];
				distancesToNextPrecalculatedPoint_forXPos_array = new float[numberOfPrecalculatedCirclePoints];

				for ( var i = 0 ; i < numberOfPrecalculatedCirclePoints ; i++ ) {
					xzValues_ofCirclePoints_relToCamera[i].x			      = radiusOfCirle * Mathf.Sin(angleRad_fromPointToPointInsideCircle * i );
                    // The circle centre lies at depth zDistanceFromNearestCirclePoint +
                    // radiusOfCirle, so with defaults point 0 is nearest at z = 0.05 and the
                    // opposite point farthest at 0.05 + 2·1.25 = 2.55; z never drops below 0.05,
                    // which keeps the later divisions by z and the square root defined.
                    xzValues_ofCirclePoints_relToCamera[i].y                  = zDistanceFromNearestCirclePoint 
														            			      + radiusOfCirle 
                                                    	                          - radiusOfCirle * Mathf.Cos( angleRad_fromPointToPointInsideCircle * i );

				    // Bird's-eye angle of the point from the camera's flat right direction. For
				    // point 0, x is exactly 0, so the float division gives +Infinity and Atan
				    // returns π/2.
				    angleRad_flatRight_camera_circlePoint_seenFromBirdView[i] = Mathf.Atan(   xzValues_ofCirclePoints_relToCamera[i].y 
				                                                                            / xzValues_ofCirclePoints_relToCamera[i].x  );
                    // Since z is always positive, the sign of Atan follows x. Points with x > 0
                    // get angles in (0, π/2); points with x < 0 get negative values, and adding π
                    // moves them into (π/2, π), so the angle rises continuously from flat right to
                    // flat left before the frustum-edge offset is removed.
                    if (angleRad_flatRight_camera_circlePoint_seenFromBirdView[i] > 0) {
					angleRad_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview[i]  
                                                              = angleRad_flatRight_camera_circlePoint_seenFromBirdView[i] 
                                                                    - angleRad_fromFlatRight_overCamera_to_rightFrustumEnd_seenFromBirdview;   
                    }
                    else{
                    angleRad_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview[i]  
                                                              =   Mathf.PI 
															        + angleRad_flatRight_camera_circlePoint_seenFromBirdView[i] 
                                                                        - angleRad_fromFlatRight_overCamera_to_rightFrustumEnd_seenFromBirdview;   
                    }
		
                    angle_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview_normedAs0to1IsHorizFrustumSpan[i]
                                                            =   angleRad_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview[i] 
                                                                        * rad_to_normedAs0to1IsHorizFrustumSpan_multiplier;
		
                         // Flipped so the right frustum edge maps to 1 and the left edge to 0.
                         // With defaults, point 0: angle π/2, offset 0, fraction π/2 · 1/π = 0.5,
                         // so xPos 0.5, the middle.
                         precalculatedPoints_forXPos_array[i] = 1f
																	- angle_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview_normedAs0to1IsHorizFrustumSpan[i];
				}

				// Each entry stores the step to the following point so Get_xPos can interpolate.
				// For the last point i+1 equals the array length, which is why the index goes
				// through main_script.LoopArrayIndex rather than being used directly.
				for ( var i = 0 ; i < numberOfPrecalculatedCirclePoints ; i++ ) {
					distancesToNextPrecalculatedPoint_forXPos_array[i] = 
					                                                       precalculatedPoints_forXPos_array[main_script.LoopArrayIndex(i+1, numberOfPrecalculatedCirclePoints)] //left in the circle
									                                     - precalculatedPoints_forXPos_array[i];  //right in the circle
				}

	}


	void PrecalculateValues_forSizeExtent() {


				distance_cameraToPodiums_seenFromBirdview           =  new  float[numberOfPrecalculatedCirclePoints];
				widthOfPodium_asSeenFromCamera_asAngleRad           =  new  float[numberOfPrecalculatedCirclePoints];

				precalculatedPoints_forSizeExtent_array             = new float [numberOfPrecalculatedCirclePoints];
				distancesToNextPrecalculatedPoint_forSizeExtent_array = new float[numberOfPrecalculatedCirclePoints];

				for ( var i = 0 ; i < numberOfPrecalculatedCirclePoints ; i++ ) {
						// Ground distance from camera to the point, using x and the depth kept in
						// .y; with defaults from 0.05 for point 0 up to 2.55 for the farthest
						// point.
						distance_cameraToPodiums_seenFromBirdview[i] =  
                                    Mathf.Sqrt(     (xzValues_ofCirclePoints_relToCamera[i].x * xzValues_ofCirclePoints_relToCamera[i].x)
                                                    + (xzValues_ofCirclePoints_relToCamera[i].y * xzValues_ofCirclePoints_relToCamera[i].y)   );

						// Angle subtended by an object of half-width nonContractedExtentOfPodium
						// at that distance.
						widthOfPodium_asSeenFromCamera_asAngleRad[i]    = 2 
																	            * Mathf.Atan ( 	nonContractedExtentOfPodium 
																				                / distance_cameraToPodiums_seenFromBirdview[i] );
				    // As a fraction of the horizontal span, enlarged by
				    // sizeExtentScaleAfterContractionFactor. Defaults, point 0: 2·atan(0.04/0.05)
				    // ≈ 1.3495 rad, ·1/π ≈ 0.4296, ·1.1 ≈ 0.4725; the farthest point gives about
				    // 0.011, so the nearest point appears about 43 times wider.
				    precalculatedPoints_forSizeExtent_array[i] = widthOfPodium_asSeenFromCamera_asAngleRad[i]  
                                                                        * rad_to_normedAs0to1IsHorizFrustumSpan_multiplier
                                                                        * sizeExtentScaleAfterContractionFactor ; 


				}

				// Successor differences for Get_sizeExtent, built the same way as the X table.
				for ( var i = 0 ; i < numberOfPrecalculatedCirclePoints ; i++ ) {
					distancesToNextPrecalculatedPoint_forSizeExtent_array[i] = 
					                                                       precalculatedPoints_forSizeExtent_array[main_script.LoopArrayIndex(i+1, numberOfPrecalculatedCirclePoints)] //left in the circle
									                                     - precalculatedPoints_forSizeExtent_array[i];  //right in the circle
				}

	}

	void PrecalculateValues_forYPos() {

				angleRad_flatLeft_camera_circlePoint_seenAlongXAxis         = new float[numberOfPrecalculatedCirclePoints];
				angleRad_vertFrustumTop_camera_circlePoint_seenAlongXAxis   =new float[numberOfPrecalculatedCirclePoints];

				angle_vertFrustumTop_camera_circlePoint_seenAlongXAxis_normedAs0to1IsVertFrustumSpan 
																		    = new float[numberOfPrecalculatedCirclePoints];
				precalculatedPoints_forYPos_array                       = new float [numberOfPrecalculatedCirclePoints];
				distancesToNextPrecalculatedPoint_forYPos_array         = new float [numberOfPrecalculatedCirclePoints];

		// Angle from flat to the top edge of the vertical frustum seen along the X axis: 90 − 52 −
		// 6 = 32 degrees with defaults, converted with deg_to_rad_multiplier.
		angleRad_flatLeft_camera_vertFrustumTop =   deg_to_rad_multiplier * (90 - vertFrustumSpan_asAngleDeg - spanFromVertFrustumBottomToZAxis_viewedAlongXAxis_asAngleDeg );
		// Same radians-to-fraction conversion as horizontally, but over the 52° vertical span.
		multiplier_fromRad_to_normedAs_0toYScreenHeight_isVertFrustumSpan 
															     	= 360 
																						    / vertFrustumSpan_asAngleDeg
																		                    / (2 * Mathf.PI);
				for ( var i = 0 ; i < numberOfPrecalculatedCirclePoints ; i++ ) {
						// The camera sits yHeightOverCircle above the ring, so farther points
						// (larger z) give smaller angles, e.g. atan(0.002/0.05) for point 0
						// against atan(0.002/2.55) for the farthest.
						angleRad_flatLeft_camera_circlePoint_seenAlongXAxis[i]    = Mathf.Atan(yHeightOverCircle / xzValues_ofCirclePoints_relToCamera[i].y);
						angleRad_vertFrustumTop_camera_circlePoint_seenAlongXAxis[i] 
																			      = angleRad_flatLeft_camera_circlePoint_seenAlongXAxis[i]
																				    - angleRad_flatLeft_camera_vertFrustumTop;
						angle_vertFrustumTop_camera_circlePoint_seenAlongXAxis_normedAs0to1IsVertFrustumSpan[i]
																			      = angleRad_vertFrustumTop_camera_circlePoint_seenAlongXAxis[i]
																				      * multiplier_fromRad_to_normedAs_0toYScreenHeight_isVertFrustumSpan;
						// Subtracted from main_script.yHeight_ofScreen so the frustum top lands at
						// that height and larger angles land lower. The value is then cubed, which
						// keeps its sign, raised by 0.035·√z so farther points sit higher, and
						// shifted by yOffset_ofWholeCircleOnScreen.
						precalculatedPoints_forYPos_array[i] 
					                                                          =  main_script.yHeight_ofScreen
																				      - angle_vertFrustumTop_camera_circlePoint_seenAlongXAxis_normedAs0to1IsVertFrustumSpan[i];

                //additional distortion
                    precalculatedPoints_forYPos_array[i] = 
                                                                precalculatedPoints_forYPos_array[i] 
                                                                * precalculatedPoints_forYPos_array[i] 
                                                                * precalculatedPoints_forYPos_array[i] 
                            + 0.035f
                            *Mathf.Sqrt(xzValues_ofCirclePoints_relToCamera[i].y) 
                            + yOffset_ofWholeCircleOnScreen;

				}

				// Differences are taken after the distortion, so Get_yPos interpolates between the
				// final screen values.
				for ( var i = 0 ; i < numberOfPrecalculatedCirclePoints ; i++ ) {
					distancesToNextPrecalculatedPoint_forYPos_array[i] = 
					                                                       precalculatedPoints_forYPos_array[main_script.LoopArrayIndex(i+1, numberOfPrecalculatedCirclePoints)] //left in the circle
									                                     - precalculatedPoints_forYPos_array[i];  //right in the circle
				}


	}

	void PrecalculateValues_forZPos() {

	// Half the ring rounded up: depth rises over the first half and mirrors back over the second.
	// Both 7 and 8 points give 4.
	caHalf_numberOfPrecalculatedCirclePoints = Mathf.CeilToInt(0.5f * numberOfPrecalculatedCirclePoints);

	// 1.0 with the defaults: −14.25 − (−15.25).
	allowedZSpan = farest_zPos - nearest_zPos;

	// Spreads allowedZSpan over caHalf − 1 equal steps, scaled by int_to_float_1multiplier. The
	// divisor is zero when caHalf is 1, that is for two points or fewer.
	distancesToNextPrecalculatedPoint_forZPos =  allowedZSpan   /   (     int_to_float_1multiplier  
                                                                * ( caHalf_numberOfPrecalculatedCirclePoints - 1  ) 
                                                                       ) ;

	precalculatedPoints_forZPos_array=  new float[numberOfPrecalculatedCirclePoints];
				// Each pass writes one depth at i and at its mirror N−1−i. With near depth n and
				// step s, 8 points give n, n+s, n+2s, n+3s, n+3s, n+2s, n+s, n; for an odd count
				// the middle index is written twice with equal values.
				for ( var i = 0 ; i < caHalf_numberOfPrecalculatedCirclePoints ; i++ ) {
						precalculatedPoints_forZPos_array[i] = nearest_zPos + distancesToNextPrecalculatedPoint_forZPos * i;
						precalculatedPoints_forZPos_array[numberOfPrecalculatedCirclePoints - 1 - i ] 
                                                             = nearest_zPos + distancesToNextPrecalculatedPoint_forZPos * i;

				}

	}


	//---------------public functions ----------------------

	public float Get_sizeExtent (int indexOfPrecalculatedAnchorPoint, float progress0to1_tillNextAnchorpoint) {
			// Progress 0 returns the anchor's value and 1 its successor's. The index must lie in
			// [0, N). Example: value 0.40, step −0.02, progress 0.25 gives 0.395.
			return  precalculatedPoints_forSizeExtent_array[indexOfPrecalculatedAnchorPoint] 
									   + progress0to1_tillNextAnchorpoint 
									   * distancesToNextPrecalculatedPoint_forSizeExtent_array[indexOfPrecalculatedAnchorPoint] ;
	}

	public float Get_xPos (int indexOfPrecalculatedAnchorPoint, float progress0to1_tillNextAnchorpoint) {

			// Same interpolation over the horizontal tables.
			return  precalculatedPoints_forXPos_array[indexOfPrecalculatedAnchorPoint] 
									   + progress0to1_tillNextAnchorpoint 
									   * distancesToNextPrecalculatedPoint_forXPos_array[indexOfPrecalculatedAnchorPoint] ;
	}

	public float Get_yPos (int indexOfPrecalculatedAnchorPoint, float progress0to1_tillNextAnchorpoint) {
			// Same interpolation over the distorted vertical tables.
			return  precalculatedPoints_forYPos_array[indexOfPrecalculatedAnchorPoint] 
									   + progress0to1_tillNextAnchorpoint 
									   * distancesToNextPrecalculatedPoint_forYPos_array[indexOfPrecalculatedAnchorPoint] ;
	}

	public float Get_zPos (int indexOfPrecalculatedAnchorPoint, float progress0to1_tillNextAnchorpoint) {

        // The step is recomputed from neighbouring entries instead of using
        // distancesToNextPrecalculatedPoint_forZPos, because depth rises, holds and falls around
        // the ring, so the stored positive step matches only the first half.
        return  precalculatedPoints_forZPos_array[indexOfPrecalculatedAnchorPoint] 
									   + progress0to1_tillNextAnchorpoint 
									   * ( precalculatedPoints_forZPos_array[main_script.LoopArrayIndex(indexOfPrecalculatedAnchorPoint + 1, numberOfPrecalculatedCirclePoints)]
									       - precalculatedPoints_forZPos_array[indexOfPrecalculatedAnchorPoint] ) ;
	}


	//------array-class fields---------------

				int numberOfPrecalculatedCirclePoints;

				/// <summary>
				/// Anchor values and successor differences, filled once in the constructor and read
				/// by the getters.
				/// </summary>
				float[] precalculatedPoints_forSizeExtent_array;
				float[] distancesToNextPrecalculatedPoint_forSizeExtent_array;

					float[] precalculatedPoints_forXPos_array;
					float[] distancesToNextPrecalculatedPoint_forXPos_array;

					float[] precalculatedPoints_forYPos_array;
					float[] distancesToNextPrecalculatedPoint_forYPos_array;

					float[] precalculatedPoints_forZPos_array;
					float distancesToNextPrecalculatedPoint_forZPos; // because zPos distances are the same based on foregoing calcualation
					int caHalf_numberOfPrecalculatedCirclePoints; //for spread argument of ZPos

	//------------other class fields--
	public float allowedZSpan;


					Vector2[] xzValues_ofCirclePoints_relToCamera;
					float  angleRad_fromPointToPointInsideCircle;
					float[] angleRad_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview; //positive for circlepoints "left" over camera 
					float[] angle_fromRightFrustumEnd_overCamera_toCirclePoint_seenFromBirdview_normedAs0to1IsHorizFrustumSpan;
						float[] angleRad_flatRight_camera_circlePoint_seenFromBirdView;  
						float   angleRad_fromFlatRight_overCamera_to_rightFrustumEnd_seenFromBirdview; 
						float   rad_to_normedAs0to1IsHorizFrustumSpan_multiplier;

					float[] distance_cameraToPodiums_seenFromBirdview;
					float[] widthOfPodium_asSeenFromCamera_asAngleRad;

					float[] angleRad_flatLeft_camera_circlePoint_seenAlongXAxis;
					float[] angleRad_vertFrustumTop_camera_circlePoint_seenAlongXAxis;
					float angleRad_flatLeft_camera_vertFrustumTop;
					float[] angle_vertFrustumTop_camera_circlePoint_seenAlongXAxis_normedAs0to1IsVertFrustumSpan;
					float multiplier_fromRad_to_normedAs_0toYScreenHeight_isVertFrustumSpan;


	/// <summary>
	/// Geometry in scene units around the camera. The tables read these only during construction,
	/// so changing them later leaves the tables as they are.
	/// </summary>
	float radiusOfCirle                                          = 1.25f;
	float nonContractedExtentOfPodium                            = 0.04f; 
	float zDistanceFromNearestCirclePoint                        = 0.05f; 
	float yHeightOverCircle                                      = 0.002f;
	/// <summary>
	/// A 180° horizontal span puts the frustum edges on the camera's flat left and right.
	/// </summary>
	float horizFrustumSpan_asAngleDeg                            = 180; 
	float vertFrustumSpan_asAngleDeg                             = 52; 
	float spanFromVertFrustumBottomToZAxis_viewedAlongXAxis_asAngleDeg  = 6; 
	/// <summary>
	/// Public, but the Z table is built from it in the constructor, so later changes do not reach
	/// that table.
	/// </summary>
	public float nearest_zPos                                    = -15.25f;
	float farest_zPos                                            = -14.25f;
	float yOffset_ofWholeCircleOnScreen                          = -1.225f;
	float sizeExtentScaleAfterContractionFactor                  = 1.1f;

	//-------------multiplier fields

	GameObject scriptHolder;
	Main_Script_LandeVel main_script;
	/// <summary>
	/// Copied from main_script once in the constructor.
	/// </summary>
	float int_to_float_1multiplier;
	float deg_to_rad_multiplier;

}
