/*
 * Poses the dromedary through scripted presses and drags on the editor's adjust buttons and checks
 * the printed transforms of a joint, the body, the camera, the Sun and the platform. Drag sends
 * the same offset twice between press and release, so each drag is two equal moves. The assertions
 * compare numbered prints of one object, reading vectors and numbers out of them with Play.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PosingTests
{
    /// <summary>
    /// Left and right hind knees of the dromedary; Origin is a spine joint whose position the
    /// camera test measures distances from.
    /// </summary>
    const string Knee = "Camel_1humpM2015_l_HindLeg_Knee1SHJnt", OtherKnee = "Camel_1humpM2015_r_HindLeg_Knee1SHJnt";
    const string Origin = "Camel_1humpM2015_Spine_03SHJnt";

    static string Drag(string button, float dx, float dy) => $"press {button}\ndrag {dx} {dy}\ndrag {dx} {dy}\nrelease\n";

    [Fact]
    public void Tapping_a_joint_selects_the_limb_and_the_buttons_turn_it_about_its_own_position()
    {
        // The knee is printed five times: before posing, after the vertical drag, after the lever
        // switch and a diagonal drag, after btn_Rotate and after btn_Limb_Roll. The last tap is on
        // the collider that is already selected.
        var output = Play.Run(Level1Tests.NewDromedary + $"tap {Knee}Collider\nprint lbl_selection_info\nprint lbl_Adjust_Selected\nprint {Knee}\n"
            + Drag("btn_Adjust_Selected", 0, -20) + $"print {Knee}\n" + "click btn_Lever_Switch\n" + Drag("btn_Adjust_Selected", 10, -20) + $"print {Knee}\n"
            + Drag("btn_Rotate", 20, 0) + $"print {Knee}\n" + Drag("btn_Limb_Roll", 20, 0) + $"print {Knee}\nprint {OtherKnee}\n"
            + $"tap {Knee}Collider\nprint btn_Adjust_Selected\n");
        Assert.Contains("text=\"Selected: Left Knee\"", Play.Printed(output, "lbl_selection_info"));
        Assert.Contains("text=\"Left Knee\"", Play.Printed(output, "lbl_Adjust_Selected"));
        var rotations = Enumerable.Range(0, 5).Select(i => Play.Vector(output, Knee, "rotation", i)).ToList();
        // Five different rotations show that every button turned the knee, while the positions
        // stay equal to the first one, so each turn is about the joint's own position.
        Assert.Equal(5, rotations.Distinct().Count());
        foreach (var i in Enumerable.Range(1, 4)) Assert.Equal(Play.Vector(output, Knee, "position", 0), Play.Vector(output, Knee, "position", i));
        // The other knee prints (0, 270, 0) after all the drags on the left one.
        Assert.Contains("rotation=(0, 270, 0)", Play.Printed(output, OtherKnee));
        // Tapping the selected joint again hides the adjust button.
        Assert.Contains("scale=(0, 0, 0)", Play.Printed(output, "btn_Adjust_Selected"));
    }

    [Fact]
    public void The_selected_body_rises_straight_up_and_turns()
    {
        // Clicked_LightSelect 6 selects the Body, not a light, as the label check shows.
        var output = Play.Run(Level1Tests.NewDromedary + "send btn_light_0 Clicked_LightSelect 6\nprint lbl_selection_info\nprint model1\n"
            + Drag("btn_Adjust_Selected", 0, -20) + "print model1\n" + Drag("btn_Limb_Roll", 20, 0) + "print model1\n");
        Assert.Contains("text=\"Selected: Body\"", Play.Printed(output, "lbl_selection_info"));
        // The rise between prints 0 and 1, normalized to length 1, has a y of magnitude 1 to three
        // decimals, so the vertical drag moved the body only along y.
        var rise = Play.Vector(output, "model1", "position", 1) - Play.Vector(output, "model1", "position", 0);
        Assert.Equal(1, Mathf.Abs(rise.normalized.y), 3);
        Assert.NotEqual(Play.Vector(output, "model1", "rotation", 1), Play.Vector(output, "model1", "rotation", 2));
    }

    [Fact]
    public void Camera_buttons_and_fingers_orbit_move_zoom_and_roll_the_camera()
    {
        // Camera prints 0 to 7 come at the start and after orbit, distance, field of view, spin, a
        // one-finger drag, a two-finger spread and a pan.
        var output = Play.Run(Level1Tests.NewDromedary + $"print {Origin}\nprint Main Camera\n"
            + Drag("btn_CameraRotate", 20, 10) + "print Main Camera\n" + Drag("btn_CameraDistance", 0, 20) + "print Main Camera\n"
            + Drag("btn_CameraFOV", 20, 0) + "print Main Camera\n" + Drag("btn_CameraSpin", 20, 0) + "print Main Camera\n"
            + "touch 600 300\nmove 620 320\nup\nprint Main Camera\ntouch 600 300\ntouch2 700 300\nmove2 800 300\nup2\nup\nprint Main Camera\n"
            + Drag("btn_Camera_Pan", 20, 10) + "print Main Camera\n");
        Vector3 Position(int i) => Play.Vector(output, "Main Camera", "position", i);
        Vector3 Rotation(int i) => Play.Vector(output, "Main Camera", "rotation", i);
        var origin = Play.Vector(output, Origin, "position");
        Assert.NotEqual(Rotation(0), Rotation(1));
        // Orbiting keeps the distance to the spine joint the same to two decimals.
        Assert.Equal(Vector3.Distance(origin, Position(0)), Vector3.Distance(origin, Position(1)), 2);
        // The distance drag moves the camera along the forward direction it had at print 1, within
        // the nearest whole degree.
        Assert.Equal(0, Vector3.Angle(Position(2) - Position(1), Quaternion.Euler(Rotation(1)) * Vector3.forward), 0);
        // The field-of-view drag brings fieldOfView below its starting value of 20.
        Assert.True(Play.Number(output, "Main Camera", "fieldOfView", 3) < 20);
        // Spin keeps the pitch x and changes the roll z.
        Assert.Equal(Rotation(3).x, Rotation(4).x, 3);
        Assert.NotEqual(Rotation(3).z, Rotation(4).z);
        // A one-finger drag turns the camera without moving it.
        Assert.Equal(Position(4), Position(5));
        Assert.NotEqual(Rotation(4), Rotation(5));
        // Spreading two fingers from 100 to 200 pixels apart lowers fieldOfView further.
        Assert.True(Play.Number(output, "Main Camera", "fieldOfView", 6) < Play.Number(output, "Main Camera", "fieldOfView", 5));
        // The pan moves the camera with no part along the forward axis it had at print 6, yet its
        // position changes.
        Assert.Equal(0, Vector3.Dot(Position(7) - Position(6), Quaternion.Euler(Rotation(6)) * Vector3.forward), 3);
        Assert.NotEqual(Position(6), Position(7));
    }

    [Fact]
    public void A_selected_light_turns_and_brightens_with_the_finger()
    {
        // Clicked_LightSelect 2 selects the Sun light.
        var output = Play.Run(Level1Tests.NewDromedary + "send btn_light_0 Clicked_LightSelect 2\nprint lbl_selection_info\nprint Sun_0\n"
            + Drag("btn_Adjust_Selected", 20, 10) + "print Sun_0\n" + Drag("btn_Rotate", -40, 0) + "print Sun_0\n");
        Assert.Contains("text=\"Selected: Sun\"", Play.Printed(output, "lbl_selection_info"));
        Assert.NotEqual(Play.Vector(output, "Sun_0", "rotation", 0), Play.Vector(output, "Sun_0", "rotation", 1));
        // The adjust drag turns the Sun but leaves intensity at 1.26; the leftward btn_Rotate drag
        // of -40 lowers it.
        Assert.Contains("intensity=1.26 ", Play.Printed(output, "Sun_0", 1));
        Assert.True(Play.Number(output, "Sun_0", "intensity", 2) < 1.26f);
    }

    [Fact]
    public void The_platform_rises_with_the_linked_body()
    {
        // Clicked_LightSelect 7 selects the body. The first drag runs with the link state the
        // editor starts with, and the second runs after btn_link_model_to_platform_on_off is
        // toggled.
        var output = Play.Run(Level1Tests.NewDromedary + "send btn_light_0 Clicked_LightSelect 7\nprint model1\nprint env_platform_origin\n"
            + Drag("btn_Adjust_Selected", 0, -30) + "print model1\nprint env_platform_origin\nclick btn_link_model_to_platform_on_off\n"
            + Drag("btn_Adjust_Selected", 0, -30) + "print model1\nprint env_platform_origin\n");
        var platformRise = Play.Vector(output, "env_platform_origin", "position", 1) - Play.Vector(output, "env_platform_origin", "position", 0);
        Assert.Equal(1, Mathf.Abs(platformRise.normalized.y), 3);
        // In the first drag the platform origin rises straight up by the same vector as the body.
        Assert.Equal(platformRise, Play.Vector(output, "model1", "position", 1) - Play.Vector(output, "model1", "position", 0));
        // After the toggle the platform moves between prints 1 and 2 while the body stays put.
        Assert.NotEqual(Play.Vector(output, "env_platform_origin", "position", 1), Play.Vector(output, "env_platform_origin", "position", 2));
        Assert.Equal(Play.Vector(output, "model1", "position", 1), Play.Vector(output, "model1", "position", 2));
    }
}
