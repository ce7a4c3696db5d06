/*
 * Counts how many frames the engine completes in each of 60 back-to-back one-second windows, while
 * every counted frame does a fixed batch of logging, array writes and string growth, then stores
 * and shows those counts. Start runs as a coroutine: it clears state, then for each window raises
 * check, waits one second, lowers check and copies out fps, which is the number of Update calls
 * that ran while check was up. Update works only while check is true, so the two methods share
 * check, fps, extremejunk and junk. After the sixtieth window Start clones the whole GameObject
 * slightly lower, and the clone's own Start begins the same 60-window run again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs a GUIText on the same GameObject, because Start writes through guiText. Both arrays must
/// hold at least 60 elements: nothing here allocates them, and both methods index 0 through 59
/// without checking Length, so a shorter array throws IndexOutOfRangeException.
/// </summary>
[System.Serializable]
public class Fix : MonoBehaviour
{
    /// <summary>
    /// One frame count per window, filled in order by Start. datasample[i] is the count for second
    /// i + 1, so datasample[0] is the first second's count.
    /// </summary>
    public int[] datasample;
    /// <summary>
    /// Gate shared by Start and Update. Start holds it true across each one-second wait, and Update
    /// skips all its work whenever it is false, including after the 60 windows are done.
    /// </summary>
    public bool check;
    /// <summary>
    /// A raw count of Update calls in the current window. Update adds one per gated frame, and
    /// Start copies it out and resets it to 0 at the end of each window; because a window lasts
    /// about one second, the stored count reads as frames per second.
    /// </summary>
    public int fps;
    /// <summary>
    /// Running text of all counts so far, each preceded by a space. It starts empty and is what the
    /// on-screen text shows after every window.
    /// </summary>
    public string textvar = "";
    /// <summary>
    /// Update stores 8475976 and then 0 on each counted frame, and Start stores 0, so between
    /// frames it holds 0.
    /// </summary>
    public int junkvar;
    /// <summary>
    /// Grows by three characters on each counted frame and is never cleared by Start. From an empty
    /// start it is 3N characters long after N counted frames, for example 90 after 30 frames.
    /// </summary>
    public string junk = "";
    /// <summary>
    /// Scratch array whose first 60 slots Update writes twice per counted frame and Start clears;
    /// at the end of every counted frame those slots are all 0.
    /// </summary>
    public int[] extremejunk;

    /// <summary>
    /// Unity calls this once per frame. While check is up it raises fps by one and then does a
    /// fixed amount of work, so every counted frame carries the same load and each window's count
    /// shows how many such frames fit into one second.
    /// </summary>
    public void Update()
    {
        // Windows follow each other with no gap, because Start lowers and raises check again
        // within the same resumption. Every frame from the first Update until the sixtieth window
        // closes is counted in exactly one window; after that this branch never runs again.
        if (check)
        {
            // The count is taken before the rest of the work, so if a later line throws, for
            // example on an extremejunk shorter than 60, the frame has still been counted.
            fps = fps + 1;
            // The two stores leave junkvar at 0 at the end of each counted frame; only that final
            // value is visible to the rest of the class.
            junkvar = 8475976;
            junkvar = 0;
            // 60 passes with 55 log calls each give 3,300 console messages from this loop on every
            // counted frame.
            for (int a = 0; a < 60; a++)
            {
                // UnityEngine.Random.value lies between 0 and 1 inclusive, and the int cast
                // truncates. The slot therefore gets 0 unless the value is exactly 1, in which
                // case it gets 1.
                extremejunk[a] = (int)UnityEngine.Random.value;
                // Each print call passes a fixed literal message to the Unity console log. None of
                // the messages depend on any field, so the logging is the same on every counted
                // frame.
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraughrssghlarghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            }
            // A second pass of the same size: another 3,300 log calls, plus a reset of every slot
            // the first loop wrote, so extremejunk[0..59] always ends a counted frame at 0.
            for (int a = 0; a < 60; a = a + 1)
            {
                extremejunk[a] = 0;
                // Same message texts as above. With the first loop and the 54 calls after this
                // loop, one counted frame logs 3,300 + 3,300 + 54 = 6,654 messages.
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
                MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            }
            // Appending builds a new, longer string each frame, so this step costs more as junk
            // grows. At three characters per counted frame, junk gains 180 characters over 60
            // counted frames.
            junk += "*%&";
            // A final block of 54 log calls that runs once per counted frame, outside the loops.
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluiraularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgowrwwrwreahgsfjkshgsdajkhgslahglwiaghuwwewilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeawwwrggrwtgrhgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgorrwreahgsfjkshgsdajkhgslahglwiaghuilawsaghluirggggggggggggggaularghlawhuuwgo");
            MonoBehaviour.print("sdkhgoeahgsfjkshgsdajkhgslahglwiaghuilartryrtwsaghluirggggggggggggggaularghlawhuuwgo");
        }
    }

    /// <summary>
    /// Returning IEnumerator makes Unity run Start as a coroutine. The code up to the first yield
    /// runs before the first Update, and each later part resumes once its one-second wait has
    /// passed; this method drives the whole measurement and finally spawns the next copy.
    /// </summary>
    public IEnumerator Start()
    {
        // Clears the first 60 slots of both arrays, so no values copied in when this object was
        // cloned survive into the new run. Arrays shorter than 60 throw here and stop the
        // coroutine before any window starts.
        for (int i = 0; i < 60; i += 1)
        {
            datasample[i] = 0;
            extremejunk[i] = 0;
        }
        // Resets the shared state. junk is not among the fields reset here, so it keeps whatever
        // length it had when this object was created, and it keeps growing across clones.
        junkvar = 0;
        textvar = "";
        // Empties the on-screen text at once, so no older counts stay visible during the first
        // second. This line and the refresh after each window both need the GUIText on this
        // GameObject.
        guiText.text = "";
        // fps must start at 0, because from now on every gated Update call adds to the first
        // window's count.
        fps = 0;
        // No frame ever sees this false, because the loop below raises check before its first
        // yield.
        check = false;
        // Runs exactly 60 windows, one per datasample slot. Window i covers the frames between the
        // start of one one-second wait and its end.
        for (int i = 0; i < 60; i += 1)
        {
            // Raising check before yielding opens the window; the next Update call is the window's
            // first counted frame.
            check = true;
            // WaitForSeconds uses scaled game time. With Time.timeScale at 0.5 a window lasts
            // about two real seconds and its count roughly doubles, and at 0 the wait never ends.
            // The wait is checked once per frame, so a window closes on the first frame past one
            // second, and slow frames stretch it.
            yield return new WaitForSeconds(1);
            // Lowering check lasts only after the sixtieth window, since the next pass raises it
            // again before any Update runs. After the last pass it stays false and Update stays
            // idle.
            check = false;
            // Stores the window's count: if 45 Update calls ran during the second window,
            // datasample[1] becomes 45.
            datasample[i] = fps;
            // Builds a space-separated list. Counts of 45, 50 and 48 give " 45 50 48", with a
            // leading space because each entry brings its own separator.
            textvar = textvar + " " + fps.ToString();
            // Resetting after the copy makes the next window start from 0; without it each stored
            // value would be a running total of all frames so far.
            fps = 0;
            // Shows every count gathered so far, refreshed once per window.
            guiText.text = textvar;
        }
        // After 60 windows, clones this whole GameObject, including this component, at the same x
        // and z, 0.05 units lower in y and with the same rotation. The clone runs its own Start
        // and so another 60-window measurement, which ends in another clone, so copies keep
        // stacking downward by 0.05 units about every minute of game time. This object stays in
        // place with check false and its text showing its 60 counts.
        Instantiate(gameObject, new Vector3(transform.position.x, transform.position.y - 0.05f, transform.position.z), transform.rotation);
    }
}
