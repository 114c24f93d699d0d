/*
 * Runs an operator console for a device made of several nodes, reached through a SYVELIX_AppLayer.
 * Buttons, sliders and keys fill an eight-byte control vector and a buoyancy state, and
 * StartToSendMsg hands both to the app layer. Form1_Load starts two background threads. One blinks
 * the link dot. The other, every 500 ms, copies node readings and upload progress into labels and,
 * while the loop test is on, advances AutoCtrl by one tick. Worker threads change controls only by
 * passing an index and a value through Invoke to CtrlWidget. CtrlMeasure, DivingNodeState and the
 * light flag are shared by the UI handlers and the AutoCtrl steps.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading.Tasks;
using System.Windows.Forms;

using LM_Common;
using System.Threading;


namespace DorveFen
{
    public partial class Form1 : Form
    {
        /* AppLayer */
        SYVELIX_AppLayer app;

        /* Var */
        private delegate void ProcessDelegate(int idex, int v);     //function pointer for update components
        /// <summary>
        /// Control vector passed on each StartToSendMsg. Slot 0 is swing speed (0-15,
        /// SpeedTrackBar) and slot 1 is direction. Slots 2-5 are left steer, left motor, right
        /// steer and right motor. Slots 1-5 range over 0-14, with 7 as the centre the sliders start
        /// at. Slots 6 and 7 stay 7 in all the code shown, and label_ctrl prints only slots 0-5.
        /// Most handlers replace the whole array rather than editing it, so any new slot needs its
        /// neutral value in every array literal.
        /// </summary>
        byte[] CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };

        /// <summary>
        /// Records whether the headlight was last switched on, so button_light knows which way to
        /// toggle; CtrlWidget index 37 rewrites it when reset or AutoCtrl switch the light.
        /// </summary>
        bool IsLghtOn;
        /// <summary>
        /// Set from CtrlTypeCheckBox; when true, the movement buttons and arrow keys also drive the
        /// propeller motors as well as the swing speed and direction.
        /// </summary>
        bool IsMixturePower;
        /// <summary>
        /// Buoyancy command passed with every StartToSendMsg: 0 hold, 1 inflate, 2 deflate, as the
        /// radio handlers and CtrlWidget case 22 map it. It starts at 2 to agree with
        /// radioButton_Deflate being checked at design time.
        /// </summary>
        int DivingNodeState = 2;
        /// <summary>
        /// Written by checkBox2 on the UI thread and read by the state-machine thread on every
        /// tick; volatile makes the worker see a change on its next pass.
        /// </summary>
        private volatile bool IsAutoCtrl;

        //Auto Control
        YJ_Timer Timer;
        /// <summary>
        /// Current AutoCtrl step, 0-20; checkBox2 sets it back to 0 and step 20 wraps it to 0.
        /// </summary>
        uint AutoCtrlState;

        //firmware upload
        private bool IsDoingUpload;

        public Form1()
        {
            InitializeComponent();
        }

        #region /*Form*/

        /* 加载 */
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = "DorveFen_v3.0.1";
            Timer = new YJ_Timer();
            app = new SYVELIX_AppLayer(MJPEG_Player);

            // Both threads run loops that touch controls only through Invoke. They start after
            // app exists, because both read it straight away. They are background threads, so
            // they never keep the process alive, and each ends once the form is closed.
            Thread t = new Thread(() => RunUntilClosed(IndicatorThrFunc));
            t.IsBackground = true;
            t.Start();
            Thread t1 = new Thread(() => RunUntilClosed(StateMachineThrFunc));
            t1.IsBackground = true;
            t1.Start();
        }

        // A worker loop ends with the first Invoke that fails because the form is closed.
        private void RunUntilClosed(ThreadStart loop)
        {
            try
            {
                loop();
            }
            catch (InvalidOperationException) when (IsDisposed || Disposing)
            {
            }
        }

        private void StateMachineThrFunc()
        {
            // One delegate instance is reused for every Invoke in the loop.
            ProcessDelegate pd_Lable = new ProcessDelegate(CtrlWidget);
            while (true)
            {
                // This sleep sets the refresh rate of all node labels and the tick rate of
                // AutoCtrl, so an AutoCtrl timer is only noticed at the next half-second tick.
                Thread.Sleep(500);

                //Tail Node
                if (app.IsTailNodeOn)
                {
                    // Every node block follows one pattern. While the app layer reports the node
                    // on, its status dot takes the node's s value (1 lime, 2 yellow, 0 black) and
                    // its readings are copied. While it is off, only the dot is turned black and
                    // the last readings stay on screen.
                    label1_Tail.Invoke(pd_Lable, 2, app.TailNodeParam.s);
                    label_humidity_tail.Invoke(pd_Lable, 5, app.TailNodeParam.humidity);
                    label_temp_tail.Invoke(pd_Lable, 6, app.TailNodeParam.temp);
                    label_speed.Invoke(pd_Lable, 7, app.TailNodeParam.Speed);
                    label_Direction.Invoke(pd_Lable, 8, app.TailNodeParam.Direct);
                    label_electric.Invoke(pd_Lable, 9, app.TailNodeParam.electric);
                }
                else
                {
                    label1_Tail.Invoke(pd_Lable, 2, 0);
                }

                //ServoMotor Node
                if (app.IsServoMotorNodeOn)
                {
                    label_ServoMotor.Invoke(pd_Lable, 3, app.ServoMotorNodeParam.s);
                    label_humidity_sm.Invoke(pd_Lable, 10, app.ServoMotorNodeParam.humidity);
                    label_temp_sm.Invoke(pd_Lable, 11, app.ServoMotorNodeParam.temp);
                    label_servo_l.Invoke(pd_Lable, 12, app.ServoMotorNodeParam.Servo_l);
                    label_motor_l.Invoke(pd_Lable, 13, app.ServoMotorNodeParam.Motor_l);
                    label_servo_r.Invoke(pd_Lable, 14, app.ServoMotorNodeParam.Servo_r);
                    label_motor_r.Invoke(pd_Lable, 15, app.ServoMotorNodeParam.Motor_r);
                }
                else
                {
                    label_ServoMotor.Invoke(pd_Lable, 3, 0);
                }

                //Head Node
                if (app.IsHeadNodeOn)
                {
                    label_Head.Invoke(pd_Lable, 4, app.HeadNodeParam.s);
                    label_humidity_head.Invoke(pd_Lable, 16, app.HeadNodeParam.humidity);
                    label_temp_head.Invoke(pd_Lable, 17, app.HeadNodeParam.temp);
                }
                else
                {
                    label_Head.Invoke(pd_Lable, 4, 0);
                }

                //Sensor Node
                if (app.IsSensorNodeOn)
                {
                    label_Sensor.Invoke(pd_Lable, 21, app.SensorNodeParam.s);
                    label_Temp_Sensor.Invoke(pd_Lable, 18, app.SensorNodeParam.temp);
                    // Indexes 19 and 20 ignore the value passed; CtrlWidget reads the three
                    // accelerometer and gyro axes from app.SensorNodeParam itself, so the 1 here
                    // has no effect.
                    label1_accel_sensor.Invoke(pd_Lable, 19, 1);
                    label_gyro_sensor.Invoke(pd_Lable, 20, 1);
                }
                else
                {
                    // The control that Invoke is called on only chooses the thread; the index
                    // chooses the widget, so this call turns label_Sensor black even though it
                    // goes through label_Head.
                    label_Head.Invoke(pd_Lable, 21, 0);
                }

                //Diving Node
                if (app.IsDivingNodeOn)
                {
                    label_diving.Invoke(pd_Lable, 23, app.DivingNodeParam.s);
                    label_state_diving.Invoke(pd_Lable, 22, app.DivingNodeParam.DivingState);
                }
                else
                {
                    label_diving.Invoke(pd_Lable, 23, 0);
                }

                //Task
                if (IsDoingUpload)
                {
                    // Only three states are acted on. 0 copies UploadFirmwareSchedule to the bar.
                    // 1 resets the widgets, and -1 resets them and reports failure. Any other
                    // value leaves the flag set and the bar unchanged.
                    if (app.UploadFirmwareState == 0)
                    {
                        // progressBar keeps the default 0-100 range, so the schedule must stay
                        // inside it or the Value setter throws inside CtrlWidget.
                        progressBar.Invoke(pd_Lable, 34, app.UploadFirmwareSchedule);
                    }
                    else if (app.UploadFirmwareState == 1)
                    {
                        progressBar.Invoke(pd_Lable, 34, 0);
                        progressBar.Invoke(pd_Lable, 35, 0);
                        button_Upload.Invoke(pd_Lable, 36, 1);
                        // Clearing the flag stops these checks until button_Upload_Click sets it
                        // again.
                        IsDoingUpload = false;
                    }
                    else if (app.UploadFirmwareState == -1)
                    {
                        progressBar.Invoke(pd_Lable, 34, 0);
                        progressBar.Invoke(pd_Lable, 35, 0);
                        button_Upload.Invoke(pd_Lable, 36, 1);
                        IsDoingUpload = false;

                        // MessageBox.Show blocks this thread until the box is closed, so node
                        // labels and AutoCtrl pause meanwhile. The flag is already cleared, so the
                        // box appears once per failure.
                        MessageBox.Show("固件更新失败！");
                    }
                }

                if (IsAutoCtrl)
                {
                    // AutoCtrl runs on this worker thread, not the UI thread; it changes controls
                    // only through Invoke, but it edits CtrlMeasure and calls StartToSendMsg
                    // directly.
                    AutoCtrl();
                }

            }

        }

        //UI
        private void CtrlWidget(int idex, int v)
        {
            // The index selects the widget. 1 is the link dot. 2-4, 21 and 23 are node status
            // dots. 5-20 and 22 are readings. 24-32 mirror commands into the test tab. 33
            // refreshes label_ctrl. 34-36 drive the upload controls. 37 mirrors the headlight.
            switch (idex)
            {
                // Link indicator dot; values other than 0 and 1 leave it as it is.
                case 1: if (v == 1) panel1.Visible = true; else if (v == 0) panel1.Visible = false; break;

                // A status value other than 0, 1 or 2 leaves the dot's colour unchanged; indexes
                // 3, 4, 21 and 23 follow the same rule.
                case 2: if (v == 1) label1_Tail.ForeColor = Color.Lime; else if (v == 0) label1_Tail.ForeColor = Color.Black; else if (v == 2) label1_Tail.ForeColor = Color.Yellow; break;
                case 5: label_humidity_tail.Text = v.ToString(); break;
                case 6: label_temp_tail.Text = v.ToString(); break;
                case 7: label_speed.Text = v.ToString(); break;
                case 8: label_Direction.Text = v.ToString(); break;
                // The raw integer is divided by 1000 for display, so 12345 shows as "12.345 V".
                case 9: float f_e = v; label_electric.Text = (f_e / 1000f).ToString() + " V"; break;

                case 3: if (v == 1) label_ServoMotor.ForeColor = Color.Lime; else if (v == 0) label_ServoMotor.ForeColor = Color.Black; else if (v == 2) label_ServoMotor.ForeColor = Color.Yellow; break;
                case 10: label_humidity_sm.Text = v.ToString(); break;
                case 11: label_temp_sm.Text = v.ToString(); break;
                case 12: label_servo_l.Text = v.ToString(); break;
                case 13: label_motor_l.Text = v.ToString(); break;
                case 14: label_servo_r.Text = v.ToString(); break;
                case 15: label_motor_r.Text = v.ToString(); break;

                case 4: if (v == 1) label_Head.ForeColor = Color.Lime; else if (v == 0) label_Head.ForeColor = Color.Black; else if (v == 2) label_Head.ForeColor = Color.Yellow; break;
                case 16: label_humidity_head.Text = v.ToString(); break;
                case 17: label_temp_head.Text = v.ToString(); break;

                case 18: label_Temp_Sensor.Text = v.ToString(); break;
                case 19: label1_accel_sensor.Text = "x " + app.SensorNodeParam.accel_x.ToString() + " / y " + app.SensorNodeParam.accel_y.ToString() + " / z " + app.SensorNodeParam.accel_z.ToString(); break;
                case 20: label_gyro_sensor.Text = "x " + app.SensorNodeParam.gyro_x.ToString() + " / y " + app.SensorNodeParam.gyro_y.ToString() + " / z " + app.SensorNodeParam.gyro_z.ToString(); break;
                case 21: if (v == 1) label_Sensor.ForeColor = Color.Lime; else if (v == 0) label_Sensor.ForeColor = Color.Black; else if (v == 2) label_Sensor.ForeColor = Color.Yellow; break;

                // Values outside 0-2 leave the previous text in place.
                case 22: switch (v) { case 0: label_state_diving.Text = "保持"; break; case 1: label_state_diving.Text = "充气"; break; case 2: label_state_diving.Text = "放气"; break; } break;
                case 23: if (v == 1) label_diving.ForeColor = Color.Lime; else if (v == 0) label_diving.ForeColor = Color.Black; else if (v == 2) label_diving.ForeColor = Color.Yellow; break;

                // Cases 24-29 set the slider and its number label, then highlight only the group
                // just changed: GroupBoxColorSet(false) clears all three groups before one turns
                // Bisque. Setting Value from code does not raise Scroll, so CtrlMeasure is not
                // touched here. v must be inside the slider's range, 0-15 for speed and 0-14 for
                // the rest, or the setter throws.
                case 24: SpeedTrackBar.Value = v; label_sp.Text = v.ToString(); GroupBoxColorSet(false); groupBox1.BackColor = Color.Bisque; break;
                case 25: DirectionTrackBar.Value = v; label_det.Text = v.ToString(); GroupBoxColorSet(false); groupBox1.BackColor = Color.Bisque; break;

                case 26: steerTrackBar_l.Value = v; label_sl.Text = v.ToString(); GroupBoxColorSet(false); groupBox2.BackColor = Color.Bisque; break;
                case 27: MotorTrackBar_l.Value = v; label_ml.Text = v.ToString(); GroupBoxColorSet(false); groupBox2.BackColor = Color.Bisque; break;
                case 28: steerTrackBar_r.Value = v; label_sr.Text = v.ToString(); GroupBoxColorSet(false); groupBox2.BackColor = Color.Bisque; break;
                case 29: MotorTrackBar_r.Value = v; label_mr.Text = v.ToString(); GroupBoxColorSet(false); groupBox2.BackColor = Color.Bisque; break;

                // Checking a radio button from code raises CheckedChanged when it was unchecked,
                // so these cases also set DivingNodeState through the radio handlers, to the value
                // AutoCtrl has already assigned.
                case 30: radioButton_Inflate.Checked = true; GroupBoxColorSet(false); groupBox8.BackColor = Color.Bisque; break;
                case 31: radioButton_hold.Checked = true; GroupBoxColorSet(false); groupBox8.BackColor = Color.Bisque; break;
                case 32: radioButton_Deflate.Checked = true; GroupBoxColorSet(false); groupBox8.BackColor = Color.Bisque; break;

                // v is ignored; the label is rebuilt from the current CtrlMeasure field.
                case 33: UpdateCtrlMeasure(CtrlMeasure); break;

                case 34: progressBar.Value = v; break;
                // Here and in case 36, any value other than 1 hides the bar or disables the
                // button.
                case 35: if (v == 1) progressBar.Visible = true; else progressBar.Visible = false; break;
                case 36: if (v == 1) button_Upload.Enabled = true; else button_Upload.Enabled = false; break;
                // Keeps button_light's flag and text with the light that reset and AutoCtrl set.
                case 37: IsLghtOn = v == 1; button_light.Text = IsLghtOn ? "关灯" : "开灯"; break;
                default: break;
            }

        }

        //Indicator Thread
        private void IndicatorThrFunc()
        {
            // Waits 2 s before the first connection check.
            Thread.Sleep(2000);

            ProcessDelegate pd_ctrl = new ProcessDelegate(CtrlWidget);
            while (true)
            {
                // While connected, the dot stays hidden for 1 s and then shows for 2 s, a 3 s
                // blink. While disconnected it is forced hidden every 500 ms. IsConnection is read
                // once per cycle, so a lost link can take up to 3 s to show.
                if (app.IsConnection)
                {
                    Thread.Sleep(1000);

                    panel1.Invoke(pd_ctrl, 1, 1);

                    Thread.Sleep(2000);

                    panel1.Invoke(pd_ctrl, 1, 0);
                }
                else
                {
                    panel1.Invoke(pd_ctrl, 1, 0);
                    Thread.Sleep(500);
                }
            }

        }

        /* Widget */

        private void UpdateCtrlMeasure(byte[] CtrlMeasure)
        {
            // Prints slots 0-5 only; the starting array gives "控制量：0-7-7-7-7-7".
            label_ctrl.Text = "控制量：" + CtrlMeasure[0] + '-' + CtrlMeasure[1] + '-' + CtrlMeasure[2] + '-' + CtrlMeasure[3] + '-' + CtrlMeasure[4] + '-' + CtrlMeasure[5];
        }

        private void StartToSendMsg()
        {
            // Every path that changes motion or buoyancy ends here, and the current array and
            // DivingNodeState always go to the app layer together in one call.
            app.StartToSendMsg(CtrlMeasure, DivingNodeState);
        }

        /// <summary>
        /// Switches the manual test controls as one set: the loop test turns them off, so sliders,
        /// radio buttons, reset, start and stop cannot act while AutoCtrl steps.
        /// </summary>
        private void GroupBoxEnable(bool v)
        {
            groupBox1.Enabled = v;
            groupBox2.Enabled = v;
            groupBox8.Enabled = v;
            DeviceResetutton.Enabled = v;
            StartButton.Enabled = v;
            StopButton.Enabled = v;
        }

        /// <summary>
        /// true highlights all three manual groups and false clears all three.
        /// </summary>
        private void GroupBoxColorSet(bool v)
        {
            if (v == true)
            {
                groupBox1.BackColor = Color.Bisque;
                groupBox2.BackColor = Color.Bisque;
                groupBox8.BackColor = Color.Bisque;
            }
            else
            {
                groupBox1.BackColor = Color.Transparent;
                groupBox2.BackColor = Color.Transparent;
                groupBox8.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Sets neutral control and deflate, passes them on, then mirrors them on the widgets. It
        /// is called from the UI thread, where Invoke runs the delegate at once, so all widget
        /// updates finish before ResetDevice returns.
        /// </summary>
        private void ResetDevice()
        {
            ProcessDelegate pd_ctrl = new ProcessDelegate(CtrlWidget);

            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
            DivingNodeState = 2;
            StartToSendMsg();

            label_ctrl.Invoke(pd_ctrl, 33, 1);

            SpeedTrackBar.Invoke(pd_ctrl, 24, 0);
            app.CloseHeadLight();
            // Keeps button_light's text and flag in step with the light switched off just above.
            button_light.Invoke(pd_ctrl, 37, 0);
            DirectionTrackBar.Invoke(pd_ctrl, 25, 7);
            steerTrackBar_l.Invoke(pd_ctrl, 26, 7);
            MotorTrackBar_l.Invoke(pd_ctrl, 27, 7);
            steerTrackBar_r.Invoke(pd_ctrl, 28, 7);
            MotorTrackBar_r.Invoke(pd_ctrl, 29, 7);
            // Checking the deflate radio runs its handler again, which writes the same 2 to
            // DivingNodeState.
            radioButton_Deflate.Invoke(pd_ctrl, 32, 1);
        }

        private void InitAllWidget()
        {
            // Moves slider positions only: CtrlMeasure and the number labels keep their values.
            // DirectionTrackBar goes to 0 here, while ResetDevice centres it at 7.
            SpeedTrackBar.Value = 0;
            DirectionTrackBar.Value = 0;
            steerTrackBar_l.Value = 7;
            MotorTrackBar_l.Value = 7;
            steerTrackBar_r.Value = 7;
            MotorTrackBar_r.Value = 7;
        }

        private void AutoCtrl()
        {
            // Used as the step length for most steps. SetTime also receives 2000, 10000 and 5000
            // below, and the values passed over one full cycle of steps 0-20 total 35000.
            int delay = 1000;
            ProcessDelegate pd_ctrl = new ProcessDelegate(CtrlWidget);
            switch (AutoCtrlState)
            {
                // Each step waits for the timer, advances AutoCtrlState, changes one slot of
                // CtrlMeasure or DivingNodeState, shows it on its widget, sends, and re-arms the
                // timer. Steps 1-17 sweep speed, direction and then each steer and motor to their
                // ends and back to 7. Steps 18-20 run inflate, hold and deflate.
                case 0:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            // Step 0 opens the cycle with full speed and the headlight on; step 1
                            // ends that after the 2000 passed to SetTime here.
                            SpeedTrackBar.Invoke(pd_ctrl, 24, 15);
                            CtrlMeasure[0] = 15;
                            StartToSendMsg();

                            app.OpenHeadLight();
                            button_light.Invoke(pd_ctrl, 37, 1);

                            Timer.SetTime(2000);
                        }
                        break;
                    }
                case 1:
                    {
                        if (Timer.IsTimeOut())
                        {
                            // Two separate sends: the first sets speed back to 0 with direction
                            // unchanged, the second sets direction to 0.
                            SpeedTrackBar.Invoke(pd_ctrl, 24, 0);
                            CtrlMeasure[0] = 0;
                            StartToSendMsg();

                            AutoCtrlState++;
                            DirectionTrackBar.Invoke(pd_ctrl, 25, 0);
                            CtrlMeasure[1] = 0;
                            StartToSendMsg();

                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 2:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            DirectionTrackBar.Invoke(pd_ctrl, 25, 14);
                            CtrlMeasure[1] = 14;
                            StartToSendMsg();

                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 3:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            DirectionTrackBar.Invoke(pd_ctrl, 25, 7);
                            CtrlMeasure[1] = 7;
                            StartToSendMsg();

                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 4:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            // Over steps 4-6 the left steer goes to 14, then 0, then back to 7;
                            // the right steer follows the same pattern in steps 11-13.
                            steerTrackBar_l.Invoke(pd_ctrl, 26, 14);
                            CtrlMeasure[2] = 14;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 5:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;

                            steerTrackBar_l.Invoke(pd_ctrl, 26, 0);
                            CtrlMeasure[2] = 0;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 6:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            steerTrackBar_l.Invoke(pd_ctrl, 26, 7);
                            CtrlMeasure[2] = 7;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 7:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            // Over steps 7-10 the left motor goes 14, 7, 0, 7, passing through 7
                            // between its two ends; steps 14-17 repeat this on the right motor.
                            MotorTrackBar_l.Invoke(pd_ctrl, 27, 14);
                            CtrlMeasure[3] = 14;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 8:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            MotorTrackBar_l.Invoke(pd_ctrl, 27, 7);
                            CtrlMeasure[3] = 7;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 9:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            MotorTrackBar_l.Invoke(pd_ctrl, 27, 0);
                            CtrlMeasure[3] = 0;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 10:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            MotorTrackBar_l.Invoke(pd_ctrl, 27, 7);
                            CtrlMeasure[3] = 7;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 11:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            steerTrackBar_r.Invoke(pd_ctrl, 28, 14);
                            CtrlMeasure[4] = 14;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 12:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            steerTrackBar_r.Invoke(pd_ctrl, 28, 0);
                            CtrlMeasure[4] = 0;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 13:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            steerTrackBar_r.Invoke(pd_ctrl, 28, 7);
                            CtrlMeasure[4] = 7;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 14:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            MotorTrackBar_r.Invoke(pd_ctrl, 29, 14);
                            CtrlMeasure[5] = 14;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 15:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            MotorTrackBar_r.Invoke(pd_ctrl, 29, 7);
                            CtrlMeasure[5] = 7;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 16:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            MotorTrackBar_r.Invoke(pd_ctrl, 29, 0);
                            CtrlMeasure[5] = 0;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 17:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            MotorTrackBar_r.Invoke(pd_ctrl, 29, 7);
                            CtrlMeasure[5] = 7;
                            StartToSendMsg();
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                case 18:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            // Inflate lasts for the 10000 passed to SetTime, then hold for 5000,
                            // then deflate.
                            DivingNodeState = 1; //Inflate
                            StartToSendMsg();

                            radioButton_Inflate.Invoke(pd_ctrl, 30, 1);
                            Timer.SetTime(1000 * 10);
                        }
                        break;
                    }
                case 19:
                    {
                        if (Timer.IsTimeOut())
                        {
                            AutoCtrlState++;
                            DivingNodeState = 0; //hold
                            StartToSendMsg();

                            radioButton_hold.Invoke(pd_ctrl, 31, 1);
                            Timer.SetTime(1000 * 5);
                        }
                        break;
                    }
                case 20:
                    {
                        if (Timer.IsTimeOut())
                        {
                            // Wrapping to 0 restarts the cycle after one more delay; the light
                            // goes off here and back on in step 0.
                            AutoCtrlState = 0;
                            DivingNodeState = 2; //Deflate
                            StartToSendMsg();

                            radioButton_Deflate.Invoke(pd_ctrl, 32, 1);

                            app.CloseHeadLight();
                            button_light.Invoke(pd_ctrl, 37, 0);
                            Timer.SetTime(delay);
                        }
                        break;
                    }
                default: break;
            }

            // Runs on every tick, even when no step fired, so label_ctrl follows whatever AutoCtrl
            // has written.
            label_ctrl.Invoke(pd_ctrl, 33, 1);
        }

        #endregion

        #region /* Button */
        private void SpeedTrackBar_Scroll(object sender, EventArgs e)
        {
            // The slider range 0-15 fits in a byte. Moving a slider only edits the array; nothing
            // goes out until Start or another action calls StartToSendMsg.
            CtrlMeasure[0] = (byte)SpeedTrackBar.Value;
            label_sp.Text = SpeedTrackBar.Value.ToString();
            UpdateCtrlMeasure(CtrlMeasure);
        }

        private void DirectionTrackBar_Scroll(object sender, EventArgs e)
        {
            CtrlMeasure[1] = (byte)DirectionTrackBar.Value;
            label_det.Text = DirectionTrackBar.Value.ToString();
            UpdateCtrlMeasure(CtrlMeasure);
        }

        private void steerTrackBar_l_Scroll_1(object sender, EventArgs e)
        {
            // Same pattern as the speed slider, over a 0-14 range with 7 at centre.
            CtrlMeasure[2] = (byte)steerTrackBar_l.Value;
            label_sl.Text =steerTrackBar_l.Value.ToString();
            UpdateCtrlMeasure(CtrlMeasure);
        }

        private void MotorTrackBar_l_Scroll_1(object sender, EventArgs e)
        {
            CtrlMeasure[3] = (byte)MotorTrackBar_l.Value;
            label_ml.Text = MotorTrackBar_l.Value.ToString();
            UpdateCtrlMeasure(CtrlMeasure);
        }

        private void steerTrackBar_r_Scroll_1(object sender, EventArgs e)
        {
            CtrlMeasure[4] = (byte)steerTrackBar_r.Value;
            label_sr.Text = steerTrackBar_r.Value.ToString();
            UpdateCtrlMeasure(CtrlMeasure);
        }

        private void MotorTrackBar_r_Scroll_1(object sender, EventArgs e)
        {
            CtrlMeasure[5] = (byte)MotorTrackBar_r.Value;
            label_mr.Text = MotorTrackBar_r.Value.ToString();
            UpdateCtrlMeasure(CtrlMeasure);
        }

        private void StartButton_Click_1(object sender, EventArgs e)
        {
            // Passes whatever the sliders have put into CtrlMeasure, together with the current
            // buoyancy choice.
            StartToSendMsg();
        }

        private void StopButton_Click_1(object sender, EventArgs e)
        {
            // Sends the neutral vector once, then puts the previous array back, so the slider
            // values survive and the next Start sends them again. DivingNodeState goes out
            // unchanged.
            byte[] CtrlMeasure_temp = CtrlMeasure;
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
            StartToSendMsg();
            CtrlMeasure = CtrlMeasure_temp;
        }
        #endregion


        #region /* button_Controlling*/
        private void FrontButton_Click(object sender, EventArgs e)
        {
            // Each movement button starts from a fresh neutral array, so the new command replaces
            // the previous one rather than adding to it. Forward means swing speed 15 with
            // direction centred; with mixed power, both motors also go to 10 with the steers
            // centred.
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
            CtrlMeasure[0] = 15;
            CtrlMeasure[1] = 7;
            if (IsMixturePower == true)
            {
                CtrlMeasure[2] = 7;
                CtrlMeasure[3] = 10;
                CtrlMeasure[4] = 7;
                CtrlMeasure[5] = 10;
            }

            StartToSendMsg();
        }

        private void BackButton_Click(object sender, EventArgs e)
        {
            // Backward uses the propellers only: both motors at 3 with the steers centred, and
            // swing speed 0 in either mode.
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
            if (IsMixturePower == true)
            {
                CtrlMeasure[0] = 0;
                CtrlMeasure[1] = 7;
            }
            CtrlMeasure[2] = 7;
            CtrlMeasure[3] = 3;
            CtrlMeasure[4] = 7;
            CtrlMeasure[5] = 3;


            StartToSendMsg();
        }

        private void RightButton_Click(object sender, EventArgs e)
        {
            // Right turn sets direction to 0, the low end of its range; with mixed power the left
            // motor runs at 2 and the right at 12, the reverse of LeftButton.
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
            CtrlMeasure[0] = 15;
            CtrlMeasure[1] = 0;
            if (IsMixturePower == true)
            {
                CtrlMeasure[2] = 7;
                CtrlMeasure[3] = 2;
                CtrlMeasure[4] = 7;
                CtrlMeasure[5] = 12;
            }

            StartToSendMsg();
        }

        private void LeftButton_Click(object sender, EventArgs e)
        {
            // Left turn sets direction to 14; with mixed power the left motor runs at 12 and the
            // right at 2.
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
            CtrlMeasure[0] = 15;
            CtrlMeasure[1] = 14;
            if (IsMixturePower == true)
            {
                CtrlMeasure[2] = 7;
                CtrlMeasure[3] = 12;
                CtrlMeasure[4] = 7;
                CtrlMeasure[5] = 2;
            }


            StartToSendMsg();
        }

        private void UpButton_Click(object sender, EventArgs e)
        {
            // Up and Down differ only in the steer value, 2 for up and 12 for down, with both
            // motors at 10; swing speed 15 is added only with mixed power.
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };

            if (IsMixturePower == true)
            {
                CtrlMeasure[0] = 15;
                CtrlMeasure[1] = 7;
            }

            CtrlMeasure[2] = 2;
            CtrlMeasure[3] = 10;
            CtrlMeasure[4] = 2;
            CtrlMeasure[5] = 10;

            StartToSendMsg();
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };

            if (IsMixturePower == true)
            {
                CtrlMeasure[0] = 15;
                CtrlMeasure[1] = 7;
            }

            CtrlMeasure[2] = 12;
            CtrlMeasure[3] = 10;
            CtrlMeasure[4] = 12;
            CtrlMeasure[5] = 10;

            StartToSendMsg();
        }

        private void StopButton_ctrl_Click(object sender, EventArgs e)
        {
            // Sends the all-neutral vector; the Enter key in Form1_KeyDown does the same.
            CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };

            StartToSendMsg();
        }

        #endregion
        /* button_Setting */

        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        private void TraiFinOffsetTrackBar_Scroll(object sender, EventArgs e)
        {
            // Each scroll tick passes the offset on at once without saving it;
            // TraiFinOffsetSetButton sends it again and then saves it. The slider range -500 to
            // 500 fits in Int16.
            TraiFinOffsetLable.Text = "偏移量: " + TraiFinOffsetTrackBar.Value;

            Int16 offset = (Int16)TraiFinOffsetTrackBar.Value;
            app.SetTraiFinOffset(offset);
        }

        private void TraiFinOffsetSetButton_Click(object sender, EventArgs e)
        {
            TraiFinOffsetLable.Text = "偏移量: " + TraiFinOffsetTrackBar.Value;

            Int16 offset = (Int16)TraiFinOffsetTrackBar.Value;
            app.SetTraiFinOffset(offset);
            app.SaveTraiFinOffset();
        }

        private void TraiFinResetButton_Click(object sender, EventArgs e)
        {
            // Sends and saves 0 before moving the slider; setting Value from code does not raise
            // Scroll, so no second send follows.
            app.SetTraiFinOffset(0);
            app.SaveTraiFinOffset();

            TraiFinOffsetTrackBar.Value = 0;
            TraiFinOffsetLable.Text = "偏移量: " + 0;
        }

        private void button_light_Click(object sender, EventArgs e)
        {
            YJ_SyvelixMsg msg = new YJ_SyvelixMsg();

            // Toggles from the flag, not from any reported light state; CtrlWidget index 37 keeps
            // the flag in step when reset or AutoCtrl switch the light.
            if (IsLghtOn == true)
            {
                IsLghtOn = false;
                button_light.Text = "开灯";
                app.CloseHeadLight();
            }
            else
            {
                IsLghtOn = true;
                button_light.Text = "关灯";
                app.OpenHeadLight();
            }

        }

        private void CtrlTypeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Read only when a movement button or key is pressed, so a change applies to the next
            // command, not to the one already sent.
            if (CtrlTypeCheckBox.Checked) IsMixturePower = true;
            else IsMixturePower = false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Logging is one-way: the box disables itself, so it cannot be unchecked and
            // YJ_Log.open runs at most once.
            if (checkBox1.Checked)
            {
                checkBox1.Enabled = false;
                YJ_Log.open();
            }
        }

        private void radioButton_hold_CheckedChanged(object sender, EventArgs e)
        {
            // Changing a radio only sets the state; it goes out with the next StartToSendMsg.
            if (radioButton_hold.Checked == true) DivingNodeState = 0; //Hold
        }

        private void radioButton_Inflate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Inflate.Checked == true) DivingNodeState = 1; //Inflate
        }

        private void radioButton_Deflate_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Deflate.Checked == true) DivingNodeState = 2; //Deflate
        }

        private void DeviceResetutton_Click(object sender, EventArgs e)
        {
            // After the reset, highlights are cleared and the manual controls are switched back
            // on.
            ResetDevice();

            GroupBoxColorSet(false);
            GroupBoxEnable(true);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Checking starts the loop test at step 0 with 500 passed to SetTime, so step 0 fires
            // on the first worker tick after that runs out. Unchecking stops the stepping but
            // sends nothing, so the last values AutoCtrl sent stay in effect until
            // DeviceResetutton or another command replaces them.
            if (checkBox2.Checked)
            {
                IsAutoCtrl = true;
                AutoCtrlState = 0;
                Timer.SetTime(500);
                GroupBoxEnable(false);
                InitAllWidget();
            }
            else
            {
                IsAutoCtrl = false;
                GroupBoxColorSet(false);
                GroupBoxEnable(true);
            }
        }

        private void button_path_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Title = "请选择文件";
            fileDialog.Filter = "(*.bin)|*.bin";
            // Cancelling the dialog leaves textBox_path unchanged.
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                this.textBox_path.Text = fileDialog.FileName;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // button_Upload starts disabled in the designer and is enabled by the first node
            // choice. The selected index, 0-4 in the list order 头舱, 摆动推进舱, 螺旋桨推进舱, MPU舱, 浮力舱, is
            // what button_Upload_Click passes on.
            button_Upload.Enabled = true;
        }

        private void button_Upload_Click(object sender, EventArgs e)
        {
            // Any result other than 1 is reported as a missing file and nothing else changes. On
            // 1, the bar is shown and the button disabled until the state loop sees the upload end
            // and re-enables it through CtrlWidget index 36.
            if(app.StartUploadFireware(textBox_path.Text, comboBox1.SelectedIndex) != 1)
            {
                MessageBox.Show("更新文件不存在！");
                return;
            }

            progressBar.Refresh();
            progressBar.Visible = true;
            button_Upload.Enabled = false;

            // Set last, after the widgets are ready, because the worker thread starts polling
            // UploadFirmwareState as soon as it sees this flag.
            IsDoingUpload = true;
        }

        private void button_Reboot_Click(object sender, EventArgs e)
        {
            app.RebootAllNode();
        }

        //keyboard
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form handle these keys before the focused control. The keys copy
            // the movement buttons with different motor values: Up and PageUp use 12 where
            // FrontButton and UpButton use 10, Down uses 2 where BackButton uses 3, and PageDown
            // sets the motors to 12 as well.
            switch (e.KeyCode)
            {
                case Keys.Enter:  //reset
                    {
                        CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
                        StartToSendMsg();
                        break;
                    }
                case Keys.Up:  //front
                    {
                        CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
                        CtrlMeasure[0] = 15;
                        CtrlMeasure[1] = 7;
                        if (IsMixturePower == true)
                        {
                            CtrlMeasure[2] = 7;
                            CtrlMeasure[3] = 12;
                            CtrlMeasure[4] = 7;
                            CtrlMeasure[5] = 12;
                        }

                        StartToSendMsg();
                        break;
                    }
                case Keys.Down:   //Back
                    {
                        CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
                        if (IsMixturePower == true)
                        {
                            CtrlMeasure[0] = 0;
                            CtrlMeasure[1] = 7;
                        }
                        CtrlMeasure[2] = 7;
                        CtrlMeasure[3] = 2;
                        CtrlMeasure[4] = 7;
                        CtrlMeasure[5] = 2;
                        StartToSendMsg();
                        break;
                    }
                case Keys.Right:   //turn right
                    {
                        CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
                        CtrlMeasure[0] = 15;
                        CtrlMeasure[1] = 0;
                        if (IsMixturePower == true)
                        {
                            CtrlMeasure[2] = 7;
                            CtrlMeasure[3] = 2;
                            CtrlMeasure[4] = 7;
                            CtrlMeasure[5] = 12;
                        }
                        StartToSendMsg();
                        break;
                    }
                case Keys.Left:  //turn left
                    {
                        CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
                        CtrlMeasure[0] = 15;
                        CtrlMeasure[1] = 14;
                        if (IsMixturePower == true)
                        {
                            CtrlMeasure[2] = 7;
                            CtrlMeasure[3] = 12;
                            CtrlMeasure[4] = 7;
                            CtrlMeasure[5] = 2;
                        }
                        StartToSendMsg();
                        break;
                    }
                case Keys.PageUp:  //up
                    {
                        CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
                        if (IsMixturePower == true)
                        {
                            CtrlMeasure[0] = 15;
                            CtrlMeasure[1] = 7;
                        }
                        CtrlMeasure[2] = 2;
                        CtrlMeasure[3] = 12;
                        CtrlMeasure[4] = 2;
                        CtrlMeasure[5] = 12;
                        StartToSendMsg();
                        break;
                    }
                case Keys.PageDown: //down
                    {
                        CtrlMeasure = new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, };
                        if (IsMixturePower == true)
                        {
                            CtrlMeasure[0] = 15;
                            CtrlMeasure[1] = 7;
                        }
                        CtrlMeasure[2] = 12;
                        CtrlMeasure[3] = 12;
                        CtrlMeasure[4] = 12;
                        CtrlMeasure[5] = 12;
                        StartToSendMsg();
                        break;
                    }

                default: break;
            }
        }

        /// <summary>
        /// Bound as an Enter handler in the designer and left empty; the two handlers below are the
        /// same.
        /// </summary>
        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox7_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox11_Enter(object sender, EventArgs e)
        {

        }
    }
}
