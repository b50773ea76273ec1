/*
 * Scene names that UIManager loads through Application.LoadLevel.
 */
using UnityEngine;

public static class Scene {

    public const string level1 = "GameScene1";
    public const string level2 = "GameScene2";
    public const string menuScene = "MenuScene";
}
