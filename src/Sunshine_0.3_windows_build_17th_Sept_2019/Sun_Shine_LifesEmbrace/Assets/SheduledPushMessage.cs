/*
 * A plain data record for one scheduled message: the receiving player's index, a level pack and a
 * level inside that pack, and the time it was scheduled, all copied unchanged from the
 * constructor's arguments.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class SheduledPushMessage {


    public int index_ofPlayerWhoGetsTheMessage;
    public int concerned_levelpack;
    public int concerned_levelInsideLevelpack;

    public System.DateTime dateTime_whenItWasSheduled;


    public SheduledPushMessage (int given_index_ofPlayerWhoGetsTheMessage, int given_concerned_levelpack, int given_concerned_levelInsideLevelpack, System.DateTime given_dateTime_whenItWasSheduled) {

        index_ofPlayerWhoGetsTheMessage = given_index_ofPlayerWhoGetsTheMessage;
        concerned_levelpack = given_concerned_levelpack;
        concerned_levelInsideLevelpack = given_concerned_levelInsideLevelpack;

        dateTime_whenItWasSheduled = given_dateTime_whenItWasSheduled;

    }


}
