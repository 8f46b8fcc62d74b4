// The scenes' objects that carry scripts, with the fields the Unity scenes would fill in, and the model rig that
// stands in for a model prefab. The scene files and the art are not part of this source: every other object the
// scripts look up is an empty placeholder that the engine stand-in adds on first use.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Indices 0 and 1 are what loading a scene by number resolves to; MainMenu keeps cardName, so
    /// every reload of it adds the same card, and every Resources.Load of a "Models/" path is
    /// answered by BuildRig.
    /// </summary>
    public static void Register(string cardName)
    {
        Engine.RegisterScene("MainMenu", 0, () => BuildMainMenu(cardName));
        Engine.RegisterScene("Level1", 1, BuildLevel1);
        Resources.ModelProvider = BuildRig;
    }

    /// <summary>
    /// Creates a named object with one component of type T and returns that component.
    /// </summary>
    static T Add<T>(string name) where T : Component => new GameObject(name).AddComponent<T>();

    static void BuildMainMenu(string cardName)
    {
        var loop = Add<A_Game_Loop>("A_Game_Loop");
        loop.sprite_checkmark = Resources.Load<Sprite>("Sprites/sprite_checkmark");
        loop.sprite_x = Resources.Load<Sprite>("Sprites/sprite_x");
        // The card type is looked up by name in Assembly-CSharp and throws if absent; this runs
        // inside the frame that loads the scene, outside the engine's exception catching, so an
        // unknown --card name ends the program at the first frame.
        new GameObject("Model_info").AddComponent(Type.GetType(cardName + ", Assembly-CSharp", true));

        var manager = new GameObject("SceneManager");
        manager.AddComponent<MenuSelect>();
        manager.AddComponent<SceneSelect>().prefab_button_saved_scene = Engine.Asset(SavedSceneButton);
        manager.AddComponent<ModelSelect>();
        manager.AddComponent<OptionButtons>();
        manager.AddComponent<CreditLinks>();
        Add<Purchaser>("pnl_purchase_menu");
        // One btnClickEvent per model slot: btn_modeloption_0 gets nModelId 0, up to
        // number_of_model_select_buttons - 1.
        for (int i = 0; i < ModelCard.number_of_model_select_buttons; i++) Add<btnClickEvent>("btn_modeloption_" + i).nModelId = i;
    }

    /// <summary>
    /// Template of a saved-scene entry: a button with Button, Image and btnClickEvent, and children
    /// image_saved_scene and lbl_saved_scene.
    /// </summary>
    static GameObject SavedSceneButton()
    {
        var button = new GameObject("btn_saved_scene");
        button.AddComponent<Button>();
        button.AddComponent<Image>();
        button.AddComponent<btnClickEvent>();
        new GameObject("image_saved_scene").AddComponent<Image>().transform.SetParent(button.transform);
        new GameObject("lbl_saved_scene").AddComponent<Text>().transform.SetParent(button.transform);
        return button;
    }

    /// <summary>
    /// Names that each get a PlaySceneButtonCtrl in Level1, next to the numbered groups.
    /// </summary>
    static readonly string[] buttonNames =
    {
        "btn_options", "btn_tutorial_next", "btn_tutorial_close", "btn_Joint", "btn_blue_joint", "btn_yellow_joint", "btn_grid",
        "btn_Lever_Switch", "btn_link_model_to_platform_on_off", "btn_SaveScreenshot", "btn_confirm_screenshot", "btn_confirm_screenshot_ios",
        "btn_cancel_screenshot", "btn_cancel_screenshot_ios", "btn_screenshot_location_appfolder", "btn_screenshot_location_local",
        "btn_screenshot_location_download", "btn_screenshot_location_camera", "btn_screenshot_location_gallery",
        "btn_screenshot_location_mydocuments", "btn_screenshot_location_mypictures", "btn_moresize_screenshot", "btn_lesssize_screenshot",
        "btn_transparency_toggle", "btn_transparency_toggle_ios", "btn_rename_back", "btn_rename_cancel", "btn_rename_overwrite",
        "btn_Deselect", "btn_animation", "btn_adjustable_features", "btn_reset_all_adjf", "btn_animation_cancel", "btn_animation_previous",
        "btn_animation_next", "btn_animation_loop", "btn_animation_playpause", "btn_draw_edit", "btn_ModelSelect", "btn_platform",
        "btn_color_change", "btn_color_previous", "btn_background", "btn_background_color", "btn_background_color_revert",
        "btn_skin_option_1", "btn_skin_option_2", "btn_skin_option_3", "btn_upgrade", "btn_animation_upgrade", "btn_skin_option_upgrade",
        "btn_skin_option_upgrade_menu", "btn_Rotate", "btn_Limb_Roll", "btn_CameraRotate", "btn_Adjust_Selected", "btn_CameraFOV",
        "btn_Camera_Pan", "btn_CameraSpin", "btn_CameraDistance", "btn_animation_speedcontrol",
    };

    static void BuildLevel1()
    {
        var grid = Add<GridControl>("Cam_ShowGrid");
        // The grid camera shares its object with GridControl; the main camera takes it as grid_cam
        // below.
        grid.gameObject.AddComponent<Camera>();
        grid.grid_tile_big = Tile("obj_grid_tile_big");
        grid.grid_tile_medium = Tile("obj_grid_tile_medium");
        grid.grid_tile_small = Tile("obj_grid_tile_small");
        grid.wooden_desk = Tile("obj_wooden_desk");
        Add<draw_screenshot>("obj_draw_screenshot").gameObject.AddComponent<MeshRenderer>();
        new GameObject("obj_drawscreen_scaler");

        var platformOrigin = new GameObject("env_platform_origin");
        var platform = Tile("env_platform");
        // The platform hangs under its origin object, and both are handed to the main camera.
        platform.transform.SetParent(platformOrigin.transform);
        var background = Add<Camera>("Cam_Background");
        background.enabled = false;

        var cam = Add<CamControl>("Main Camera");
        // Tagged MainCamera, the tag Unity's Camera.main looks for, which the tap command relies
        // on.
        cam.gameObject.tag = "MainCamera";
        cam.gameObject.AddComponent<Camera>();
        cam.gameObject.AddComponent<Skybox>();
        cam.grid_control = grid;
        cam.grid_tile = Tile("obj_grid_tile");
        cam.grid_cam = grid.GetComponent<Camera>();
        cam.background_cam = background;
        cam.background_sprite_object = Add<Image>("img_background_sprite").gameObject;
        cam.platform_object = platform;
        cam.platform_object_origin = platformOrigin;
        cam.platform_water = new GameObject("env_water_square");
        cam.default_material = Resources.Load<Material>("Materials/mat_default");
        cam.showcase_background = Resources.Load<Sprite>("Backgrounds/img_showcase_background");

        // Index i pairs a light with button image img_light_i: Sun_0 with img_light_0, Light_0
        // with img_light_1, up to Light_2 with img_light_3; the four go to obj_light_0 to
        // obj_light_3 in that order.
        var lights = new[] { "Sun_0", "Light_0", "Light_1", "Light_2" }.Select((name, i) => Light(name, "img_light_" + i)).ToArray();
        var gameplay = Add<Gameplay>("GameManager");
        gameplay.obj_light_0 = lights[0];
        gameplay.obj_light_1 = lights[1];
        gameplay.obj_light_2 = lights[2];
        gameplay.obj_light_3 = lights[3];

        Add<CaptureAndSave>("obj_capture_and_save");
        Add<Purchaser>("pnl_purchase_menu");
        Add<OptionButtons>("pnl_options");
        Add<BtnShowcase>("pnl_showcase");
        foreach (var name in buttonNames
            .Concat(Numbered("btn_light_", 4)).Concat(Numbered("btn_background_color_", 3))
            .Concat(Numbered("btn_background_skybox_", 10)).Concat(Numbered("btn_background_sprite_", 10))
            .Concat(Numbered("btn_skin_option_1_select_", 16)).Concat(Numbered("btn_skin_option_2_select_", 16))
            .Concat(Numbered("btn_skin_option_3_select_", 16)))
            Add<PlaySceneButtonCtrl>(name);
        // Counts come from ModelCard's static fields, and each button gets its own index.
        for (int i = 0; i < ModelCard.number_of_animation_buttons_total; i++) Add<BtnAnimationsController>("btn_anim_" + i).animation_id = i;
        for (int i = 0; i < ModelCard.number_of_platform_buttons_total; i++) Add<BtnPlatformController>("btn_platform_select_" + i).platform_id = i;
        for (int i = 0; i < ModelCard.number_of_adjustable_features_total; i++) Add<BtnAdjFeaturesController>("btn_adjf_" + i).adj_feature_id = i;
        Add<BtnBatterySaver>("btn_battery_saver_ok");
        Add<BtnBatterySaver>("btn_battery_saver_x");
        foreach (var name in new[] { "sli_hue_slider", "sli_saturation_slider", "sli_value_slider", "sli_background_hue_slider", "sli_background_saturation_slider", "sli_background_value_slider" })
            Add<ColorSlider>(name);
        Add<FPSSlider>("sli_touching_fps_slider");
        Add<FPSSlider>("sli_notouching_fps_slider");
        foreach (var name in new[] { "btn_animation_scrollbar", "btn_adjf_scrollbar" })
            Add<Scrollbar>(name).gameObject.AddComponent<ScrollBarControl>();
        Add<ScrollRectControl>("pnl_animation_menu");
        Add<ScrollRectControl>("pnl_adjustable_features");
    }

    /// <summary>
    /// Numbered("btn_light_", 4) gives btn_light_0, btn_light_1, btn_light_2 and btn_light_3.
    /// </summary>
    static string[] Numbered(string prefix, int count) => Enumerable.Range(0, count).Select(i => prefix + i).ToArray();

    /// <summary>
    /// A named object with a MeshRenderer, standing for a scene mesh.
    /// </summary>
    static GameObject Tile(string name)
    {
        var tile = new GameObject(name);
        tile.AddComponent<MeshRenderer>();
        return tile;
    }

    /// <summary>
    /// Adds LightControl and Light, plus six loose top-level objects for its parts; button_sprite
    /// is whatever GameObject.Find returns while the scene is being built.
    /// </summary>
    static GameObject Light(string name, string buttonSprite)
    {
        var light = Add<LightControl>(name);
        light.gameObject.AddComponent<Light>();
        light.light_sprite = new GameObject(name + "_sprite");
        light.light_rays_1 = new GameObject(name + "_rays_1");
        light.light_rays_2 = new GameObject(name + "_rays_2");
        light.light_rays_3 = new GameObject(name + "_rays_3");
        light.light_cylinder = new GameObject(name + "_cylinder");
        light.light_back = new GameObject(name + "_back");
        light.button_sprite = GameObject.Find(buttonSprite);
        return light.gameObject;
    }

    // The model prefab: one object per bone of the current card, each with its "<bone>Collider" child (layer 8,
    // tag "mark"), laid out at distinct points in front of the card's default camera; and the skinned body parts.
    static GameObject BuildRig(string path)
    {
        // The root takes the last path segment as its name: "Models/rig" gives "rig".
        var root = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
        root.AddComponent<BodyMove>();
        root.AddComponent<Animator>();
        var toRoot = Quaternion.Inverse(ModelCard.starting_rotation);
        // Bones fill a square grid row by row: 10 bones give 4 columns and 3 rows, the last row
        // holding 2.
        int count = ModelCard.body_bones.Length, columns = (int)Math.Ceiling(Math.Sqrt(count));
        // Spacing divides 1.6 times the half-height of the view at distance 6 by the column count:
        // a 60° field of view with 4 columns gives 6 × 0.577 × 1.6 / 4 ≈ 1.39.
        float distance = 6f, spacing = distance * (float)Math.Tan(ModelCard.default_camera_fov * Mathf.Deg2Rad / 2) * 1.6f / columns;
        var camRotation = ModelCard.default_camera_rotation;
        // The grid is centred on the point 6 units straight ahead of the card's default camera.
        var center = ModelCard.default_camera_position + camRotation * Vector3.forward * distance;
        for (int i = 0; i < count; i++)
        {
            var bone = new GameObject(ModelCard.body_bones[i]);
            bone.transform.SetParent(root.transform);
            // Columns and rows are centred on that point, rows going downward: with 4 columns,
            // bone 5 sits at (-0.5, 0.5) × spacing.
            var offset = new Vector3((i % columns - (columns - 1) / 2f) * spacing, ((columns - 1) / 2f - i / columns) * spacing, 0);
            // The world point is turned into local space for a root at starting_position with
            // starting_rotation, so the bones land on the grid once the model is placed there.
            bone.transform.localPosition = toRoot * (center + camRotation * offset - ModelCard.starting_position);
            // body_colliders[i] names the collider of body_bones[i], so it needs at least as many
            // entries as body_bones.
            var collider = new GameObject(ModelCard.body_colliders[i]) { layer = 8, tag = "mark" };
            collider.transform.SetParent(bone.transform, false);
            collider.AddComponent<MeshRenderer>();
            // A radius of 0.3 × spacing keeps neighbouring colliders, one spacing apart, from
            // touching.
            collider.AddComponent<Collider>().radius = spacing * 0.3f;
        }
        var skins = new System.Collections.Generic.Dictionary<string, SkinnedMeshRenderer>();
        // One renderer per body-part name, made on first request; when it has fewer material slots
        // than asked, the array is replaced by a longer one of nulls, and it is never shrunk.
        SkinnedMeshRenderer Skin(string name, int materials)
        {
            if (!skins.TryGetValue(name, out var skin))
            {
                var part = new GameObject(name);
                part.transform.SetParent(root.transform);
                skins[name] = skin = part.AddComponent<SkinnedMeshRenderer>();
            }
            if (skin.materials.Length < materials) skin.materials = new Material[materials];
            return skin;
        }
        foreach (var names in new[] { ModelCard.uses_skin_option_1 ? ModelCard.skin_option_1_bodypart_name : null, ModelCard.uses_skin_option_2 ? ModelCard.skin_option_2_bodypart_name : null, ModelCard.uses_skin_option_3 ? ModelCard.skin_option_3_bodypart_name : null })
            foreach (var part in names?.GroupBy(n => n) ?? Enumerable.Empty<IGrouping<string, string>>()) Skin(part.Key, part.Count());
        if (ModelCard.uses_adjustable_features)
            Skin(ModelCard.adjustable_features_bodypart_name, 1).sharedMesh = new Mesh { blendShapeCount = ModelCard.adjustable_feature_label.Length };
        return root;
    }
}
