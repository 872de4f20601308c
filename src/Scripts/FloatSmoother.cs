/*
 * Keeps a fixed-size ring of the most recent floats and returns their mean. Each new value
 * overwrites the oldest slot, and the write index wraps to zero when it reaches capacity.
 */
using UnityEngine;

public class FloatSmoother
{
    int amountOfFloatsToAverage;
    float[] floatArray;
    int currentIndex;
    float int_to_float_1multiplier=1f;

    public FloatSmoother(int given_amountOfFloatsToAverage){
        amountOfFloatsToAverage = given_amountOfFloatsToAverage;
        floatArray = new float[amountOfFloatsToAverage];
        currentIndex = 0;
    }
    public void FillInAFloat(float given_float){
        floatArray[currentIndex]=given_float;
        currentIndex=currentIndex+1;
        GgfResetCurrentIndex();
    }
    public float GetSmoothedValue(){
        float sumOfAllFloats = GetSumOfAllFloats();
        // Divides by the full capacity, so unfilled slots count as zero. Example: capacity 4 fed 2
        // and 4 gives 6/4 = 1.5.
        float smoothedValue = sumOfAllFloats / (int_to_float_1multiplier * amountOfFloatsToAverage);
        return smoothedValue;
    }
    void GgfResetCurrentIndex(){
        if(currentIndex == amountOfFloatsToAverage){
            currentIndex = 0;
        }
    }
    float GetSumOfAllFloats(){
        float sumOfAllFloats = 0f;
        for(int a=0;a<amountOfFloatsToAverage;a++){
            sumOfAllFloats = sumOfAllFloats + floatArray[a];
        }
        return sumOfAllFloats;
    }
}
