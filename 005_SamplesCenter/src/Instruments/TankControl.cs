/*
 * A user control that shows five indicator widgets, each restored from an embedded serialized
 * instrument description, with a "Run designer" link under each. The constructor first builds the
 * controls, then Init pairs each link with its widget through the link's Tag. All links share one
 * click handler, which opens a modal designer on a copy of that widget's instrument and writes the
 * copy back only when the dialog returns OK.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;

namespace SamplesCenter.Instruments
{
	/// <summary>
	/// Summary description for TankControl.
	/// </summary>
	public class TankControl : System.Windows.Forms.UserControl
	{
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget5;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget4;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget widget6;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.LinkLabel linkLabel4;
		private System.Windows.Forms.LinkLabel linkLabel5;
		private System.Windows.Forms.LinkLabel linkLabel6;
			/// <summary> 
			/// Required designer variable.
			/// </summary>
		private System.ComponentModel.Container components = null;

		public TankControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init must follow InitializeComponent, because it reads the link and widget fields
			// that InitializeComponent creates.
			Init();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
				
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.widget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget5 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget4 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.widget6 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// widget1
			// 
			this.widget1.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget1.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"187.5;975\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"93.75;859.375\" EndPoint=\"90.625;140.625\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"8.2607134080644755\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"9\" StartPoint=\"93.75;859.375\" StartWidth=\"100\" Style=\"Liquid\" EndPoint=\"93.491852705998;800.00112237953658\" EndWidth=\"100\" Name=\"Needle1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"r(Minimum, 0)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Center\" PropertyName=\"EndPoint\" /></Expressions>" +
				"<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"13\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"14\" Size=\"100;100\" Center=\"93.75;856.25\" StartAngle=\"359.7\" Style=\"Liquid\" SweepAngle=\"180.1\" Name=\"Pie1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expression=\"r(Minimum, 0) - [0, 1px]\" PropertyName=\"Center\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Picture\" id=\"17\" Size=\"165.62499999999989;881.25\" Center=\"94.194852941176464;488.38970588235293\" Style=\"Default\" Name=\"Picture1\"><Image type=\"System.Drawing.Bitmap\" id=\"18\">" +
				"iVBORw0KGgoAAAANSUhEUgAAACMAAADICAYAAABiWlgYAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAKCVJREFUeF6dnQd0Xdl1nkmOZK2sZcWO4jhxHEeJnWKP4oylRJ7EcaLYiVMsJWMnjlMUZezEjotmNDOaGfYGsIAFhegkQBKFAAH2BoIESIIFRCEaUYiH3gGiPgAECIIkWv7/nLPvO+/h3Qsqa+kIIIcEPv773/uUfe7F+qWlpS9UVdV8b3b2+U+99dZbC1/84hcXnj9//pPr1q3b8KUvfWn5x37sS8v4vXUYKxs2vLX81lsb1uHP4fMN69avX7/yFj5+4Ytf3LAef2H9hg3rN6zn/9ZvwC/xG+s2LC8v88+tX1pcWrewuLh+YWFp3fLy0vP5F3Mrs7OzX1haXlp4991vnv7yl398dF1ra9tv/ODDTyd37drnS05KK7l4sSAvKSmtPiLiwPTJk6cH79+v7u3pHu6ZnJztnXk21zU397J9fv51I0b1q1cL9/DFi5aWlguWl1euYVzHuL2ysvIQowajFaN3YWFlZHr6xfTQ4OR8T/fYWHfX8MPCwpJHCQnHfJ99tnWirKzyD/Dn1q1rbm75rR9+ssl/ICqmKT0ts+jKlcKc7Kz8h3v2HPJnZZ7prKxsbOruHqmfe/6y4fXrhdqFhcXKxcXFO4sLi5fw8QTGYfzeNnz8ZGFh4c8xPsDYgnHw5fyrkzMzL64N9E9UPLhf3X7ubIH/6pVi3/37lWezs/NvHT4c37Dx8+3jZWUVf6hgXr9+/Reqq2t/Pzo6/ubHH38+unPHns7t2yOHN36+Y/7QoYSp07mXxgoKSkbv36seqa1tedrW2jv05ElHd2trd0tPz1B1V9fA3Y6OvmsdHb1nWnwdp5qaWjMf1zXlVZTXXC0svHPvTP7l2hMncjv3RB4c/eyzbS+2bNk1sXvXvo7PP9s6fOhQXCVUeX9ubu4rCob/x9HY0PTbkGz44MG4xsjIAx07tu+dycjIG3hYWtfe2NDpGxmeffJyfrERYahZWV65j79zFeMkxiGMzzH+L8b/wqDkHy4uLO32+2dSu7ueXqx61Fh2Ovdix8GD8dNRUbH9sbFJNRs3bh8pL6v83/L9g2D6+we+sXnzzsFDB+PqDh+Kbztw4Mizs2ev9VRXNz9pbR147J+YrwNItfHDDXzMw0jC2IPxGcb3MX6IsRsjFiMD4/LiwsrdsdHnj6urmnvOn7v+LC0tuzc+PrUK32sUFvm3bjBf37xpx8DBA7F10YcTCDN9DjA11b6mtrbBxxPjL2qXllYeWTBn8HmqUYYA2zB2YOzHSMbIwbi+vLRSOjEx31hX29Z78cLNZyeO5/YdOZLyaPOmnSOeMFs27xxAmAjTepAw5wo0TOtgHWBqDMwDfBMqk2/BRODz7QZmLz4mGpgCBTM+31BX19Z74cKN6RPHczTM5p0jPl+rmzKD37CUUTAIUzdgnrS1DigYhInK0C8Ck4LPD5rQEIbqMGwJGKcwCPNgfPxFvVbmBpTJ6RcYL2W+sYlhOogwRSe0MkwKpobKDNSNj81VQ5lKfAMqU4hBz9gwBNmEsQsj3sBcW1pcuU+Y2prWHijz7PibKTPwdRoYnqmNjk7UMGeuUhnC1I6Pz1VbyggMvXHAhOgTfPzIhOqIA7MEmDEF03vhfKEKUzzChBQf9QiTgqEytfBMi4ERAzNMhKEy9yxlCLMP4wMMpvSfGrA4fMzCuIYwOTDnzwXBeHlGpbbA+IJgoIyBqTAw1/HxNAZTmIr8N4z/jPHHGAyXwFxFmO5RGSiM1C6cRph6jTKeMEaZOKNM3PSZ/CviGYapCp4RmGv4hukYP8D4NsZvYryH8UcGhpBU5gqVGRubq69WMNenj6ef6oWBK7du2bUGzCaV2vAMwhQFGOMZFL0aGLgKYSIMJ0JW3k8x/jXGP8T4Zxj/0cBsNYplEobKjI3Ooej5es6dBczxnB5m09Ytu98gtQETE53oiyIMlYGBW1v7CVMBGPqF3+TPMP4pxt/F+PsYvxYCE2P+3OUATDNgCqgMYJKhjCfMgKR2bUxMYjNgpvLyLnVVVT2p9/l6S0dHZ7hEYDFjKL6F8Xcw/ibG3wuB2YJfB2CWVu6NYjqoevQkGGbrWsoYA0OZ5qj9sVOnTp1rLX1Q/aC+vvXc0NB4DBZiBPktjHcw/rYFQ5X+A8b/wSBMNEYGxuXFxZW7oyPP6whz9owok1K5bWuER5j6JLURJioDmKysfN/duxW3aqobj/f3D+8AzPfwDf4Vxi+HgaFnOAtvNjD01SWEiTCPH1US5tp0etqpHmbT1q27h73rjK7AtbExSb79gMnMzPeVlJQXV1c3pg/0j2wzMMwcG4a++SdGGYE5jF87MCMjs3WPKps0jPIMsgkwLS1ta8zaNDCUcWDulBVVVzWkAWY7lpdUZi0YTgkCc1ErM1tXWdHYfSb/KpTJVqmNMHkpYyZKKOPAZOQZZRrSECYoo2AYJqbz3zKeoTLvYnwHg8tHgTnBMGE9U4KFWa3AcD3zBjDwjKkzAWXyfHcZJigTAiNh+jl8Q8L8qoHhlEAYrv4Ic5EwRpkeKiMw27dFehc9M2srz9DAmaKMgVlcXPqfloGpDGGY4oRhJSbMRgNzXMEsUpmZ2oryhu58C2bbtoiRlhbX9UxgolSpHRU7nZFxOihMBsb2TDgYroe5xiHMBWxT7hCmvLy+Oz/vylTasSwVJiz630QZGhjKKBjxTKMdpnAw3zTKvI+PwTCvV24PPwVMWX1XACa5ctu2yDdLbakzVEZ5Bqnd3+cYOBTmF0yYfhsfbRhOpOcXAENlysoed+Wdvjx17FiWSu3t2/d4hymsZ+6UEQbKMLVV0RMYeuZvYBDmH2MQhlsV7hS44FIwMPDtYcI8BEzelWnA6DD9yMqchGcI42RTEAynA3omFIazeRRGmlKGME9naghzGsrAM6oC76Ay7gtys+xE0VPZhFlbeUYp45naAvPvLWUE5pwF043d6RRSu5vKEAbTwb/B33E2ks4nA/3O7qAGME+Y2iqb3JWRMP08vuA/wiAMw0hluHc6hnEOnrn1dOhZNXamXYRBBQ54xk2ZgYHBd7Bv6sOCvCYuNvkJsgkwRhmGKWBgmShtzwgM6xB3lYQ5inH2tYapERh4pvtIXDIN7J5NCmbLrj5sb2sVDJWhZ1Q2BYUp1MCizL/DNycM18QOjFGmprS0tiuXYSKMDhMmSpeiNzg49CuE4bIzFjBcdhLmDidKd5ifxTcmzDcwwsJAmeKhwelqDXNRwcRBmR07vDxjlCHMamVQZ9REGTa1bZjvGmW4feE+/MzrV4AZAsyD2k56RsLkbWAHJlbDYNmpwiTZpDwTBPNVfDNR5uv4nGsTwnyMwf22A/OUMFQm5yJgMpVnqIzreiYQptgahklgEKbQWdv2DGFYb9xhJExQRsEczTRh2us+N1kwtYipWpAbz7jBiDKE+RUM1oz/YZTh5p/78HyEqWhwcKoKYdLKODAeyjCbsLGCgbHsjEWdWRuGqU1l+JHKCMxH+DwIZkjB1HTm5FyYOno0o4tbFVWB3ZadAwNDKrUJQ2WQTVMnT+Yym9ymA4ERZbhr+O8YYWEe3AfMqQtKGeUZLxgVJqvoOTC3H64VJkIxTALDLW8kBg8F8l+9Wrk5ODBVJTBHU5Uyj9Ss7V6BjTKswEYZnFL67hBGzdrDOF51tir/wITnr5uP7+Ajt7o8ACAMT7IIc5owDBOOXpUyCJOpwB6Lq6Ghp7+slGGYWPQOxE0rGPdsooFtmFBlePiYBwMbZao7FExqRieLnlnphZ8oR0ZGf2n7toguwCC1k1iBlWdu337obFWMMqGpTSgqwzmLynxolCHM6VcvV24MDEw+gjIKBp7pNJ4ZdTXw8PDIL27frmD0dICTKyqjYPQmLnRxJcrwI7cuhPmv4WDEM6dOnUeYMrUy2B24ekbDRHZx1naUEZjgWZvK0DM2DLcuAsNTLB7F8pDg9Esq06+U6TyVfX5ShSk2ScO4pTbDhO1DZ1CYbBi1vXV2lALzM/iGPImgMoSkMjZM7suXy4WDCBOO+zsAo5UxMK6LK0cZNWsbzzhhWrW9tWGoEJUhzO9j8KScyvD4Nffl/HIhPUOY7Kxzk8imN1NGhQkGRjapomeldrhZW8JEZQj3GxbMLgOT83J+pXCg3195/16VVsZkEzdxrqcQShmVTXFqpaeySSlTqgyM3YEdJipBCKa2DfNf8Os/x9iJwbPgEJhzU6mpJztoYHM+Ez61AUPPdKmVXpzKJj0dBFVgZwlBJQghnhFlQmFO2cowTKkpgIFncCTiroxdZxSM1JlbVEaWnUHrmVCYfwm41TAvVwr7EaZ7dx+1KxiljIbxTm2tDKcDR5nbhAl/PiMw3Dt9DUNgePgoYTo1P7983cAoA1MZJEgFDxhbW9tZtVdvVZQyKHoOjK1M+E1cKMy38IV/D4On5Gz1qCN7hOl6f99EBZTpyMo6q8MEZbBCYJ3hfLYaxnimE606ZWB2Vbi4EmWUgfVEKUUvHAxPyVfB9AlMJmBST6oK7AkTpIzAYBOnYMysbZ1cMZuY2jQw99tvY/wLDIFhuycOI3t+fqWgr3ei4m5JZQcasEYZDeMepmGGKbLLKNOEWVtt4jSMKnr2gtzOJnrGGwbKlJRUtmdqmE54pnLLZo8wmWzSYTIGzszMa8FEGdjE6ZMrmbUlTKLMP8d/+08Yf4IRUObFsqXM2cmUlBMqtdmJg2fCG1img8OHjzh1hsdoRhmpwPYxGmH+mgnTL+GjDcPOimpmSJhK7lS0Z8EzhKEynjDaMwzTEaUMDDyVhXNg4xmzhAiaKBmecDBsKQdgXixf6+sdLy+5Q8+cnUpOPu4o0+qtTETX4XAwwaeddjbZML8OiN/FIAw7K+wfZM07MBXtmRlnJlOSdZiwqhz1glHKIExMbRj4yFR21hknm0IOpcXAAvOL+MZs89gwEqZrvT1j5XdulzswbxSmHQITl9zEMOWcOkeY4pqaRvuEnIsoG4Z7JxuG3TinswJlrjowyCZRhn1tLwMbZeKVMoRBV6WFEyUaGV6eIQx7TlTmdzCCYF4QBp5RyhiY2NjECsKgzvAfFrYCc9nZiZsbNHAQTJglRKgy0gAjDNtA0lnJoGeozO1bZW0ZJ/P9NLDAtLV1cD5zm5siO6NDYKToDQ6MsuhJnSEMs+mvYkiY2HN6LwyMCpOCyRCYpMpNG3eMAIYLMndlcHVFKUMDwzMtd+7oTZyGWQ6FoYG5wKIyq2GWV04iTFcAUwaYdsDAMzq1PWFYZ2DgzhAYbOI0zNDQ2HZcWQqdKEUZtgYFht04p80jBhaY5CQdJpw5uysjMDHRCbVH4lKUZ3JzzkMZffQKmHDKEIbKCAy7cQEYKAMYpcwt7ZlJ8cwbKpNgwhRnYNQmLu3p0Pi2EGXEMwLDbpwNwzaPClNP96gOE2GgjIDBbqcam6jMo0cb7jqw8syv6ZQRMDplGrmIEzDyrgpg3M/0mCYBk5YjDIw9PSvuxCFNYkIetrrqgFHVxN0HKsMOTM/oYV6RMAlUBmlywMhttH6smzzBlAkDS2W4pweYi2LUJszy8rpSRj8c6NOkYHjDncqcgjIOGBh4hNXkgMn2CKN5hgZGmsSNDJkmsVTBAUBXafIMgz6jN7DYn2GaAsMPUkbCpGQpGM0zmFxxebu4+FgwXG1SmVd2tndOobRh4IcVmOnteQZrbbmN5tkzYjhIzmRpT3MOTM9wpme1PHSGUX3GWZk9GKZpRqZJwcgO/NgwmAOLPoOb7BZMO9WKMmx5ac05TcrArCbeCOOtQgXzst4zd2paoAw9Iw6AiRsZmZl5Hg3MUXuQkyucn5k24JweYeSKEtW06dyBCaOGA8LQwIThsZVXcPDUCwaOH5Vp0oYD4zyPHwCmHzvkntPEpYrBkCo8ww1GUU0tPcVcqug6sKomZxilDGFehme8VJo0ZbQNRnlKpB/7wO5h2PS4wZiQkCKanoDRlCnGDVP9PrBaqrhKE/9Ng9nZFcqwzxAGozZLe0Ep4xGmqLBU3PziNhrTJA9mNDFNutXBC7iQc59hqrgJsF8ZwmgGNikYrg6wgSnGJo8wBQUl4u4tNxiZJniGizjhmfFxu7t1k6omeoZrKb0yqulVajCFI2IOjEOD8mSR+zQVFpYYufDn1qtQBgt/pInKlDJNTmttlrZKE5XxDCOnnVz4Yz7Dg6Y8suJps8jELZEh7OndwvLWRhjskDc1NXaWos/QM7w54bxUoTIMTicIyMMaf4M4Bs+cxDZaHA42m3DKuikjvYB7enNQhh14ID+viIc8XG+jXbny/gnAPADMbZzTm8CR7Yn8vLLWutpW0/DwWAwGSp5v4FY8l7BcI3Fw/Jgsb95Z4R3cZxE8gsCjTu8uL2/GDQyMmqqqrjVzrAsNjZnGmS4OxEOVpgvhbmEa6puO+ZwNsibEJ9d4e/tzL8WWlprTeeNG3cWBgQeG2ZklHoXjRXhTlDfUeXEal+nSn6HhSZGXMAc+AWUMOL5wHnf02lAQk8HBURNGQ+ptHKAfvX79Fj+ca2X6+vqf9/LysWEgazp7NqAfqcJZvfS+8+ev/KC9rTdjfOyhPxZyr8pUUR3e0qFpn0YwRfydz3N18OrG+paPzbaQ3lDfcaW4+FwvZnl2wLCP1Z865Tve1tbBm2SuYZaWlj4RFRl3MywspjcoKLz5xImzizzuX1BQXl9T01Q2aB6NXVlZ53G4YwhOLXmfgNXzeQTLnXvAHCRfAsg7ExMz0b09gyVXLt+qxZrpfkBAxCIaXltERFxXcHBEu90+ww/hGob/gCP/ft6n/R7wGO6J97wnkGNbakp2b3XV++/3dJtzp6cXYeTtd7CgY1Ojf3hxGpaPvGfw33j+OL40EYJNpqzr1+uu4p5VF78yEBISbcOuWD2GnGHuOetB+LODSv0Dviby3IkT3kOhIVEdAQGhXe+9670YE5Noyc0tablT01zdd3c4Bw0w0m5f9F5aWvs+Lsy9Oy5LXsPh5e9hbXUKX5iIGBoay7x1s6EKO1/N2OcZ5RH/uNik3vj45DZYwdrTc5cH4Pdd/wMwfIHJdN4PqljQthtP4ssKPj7Bc/DOcH5+WXN19bXLDQ3tBeZ7o4mTE7ORKyubOJay6bcw/ygQc5fwh7YF4+CgNb+urq2a+4F43xC+ajJzystnHFXU6H3af4TTW2cQl8rwybm5+U9GRcVdDQwMN2Ofv+PkybNTmFLMYiv2Ab5f0okb77dQ7hc7OwdKzWZLwdCgNcd8z5J/t3e4BJuRF5Cam/BZW1xc8jAuPvPOO6ds2FDs8PEJHAgLjaqz2R6yLXxACJfK8IV37/Z/GY2pkbuS0VGGLny14yG+GIF70oYJfNrB3JySLqbg3LkrdefPXblz4fzVWhz8acrPL+9EWsz4Nsf4KfF1kPemMcnvOnPGv8/XNwgHEHvYNF1e1y0M34C8Pg/fNHKSHh+X3IEzL4PI/fwZ78AlpG4W45cNN+OncLzFFhYaKwzq6xsy43XSZxFqzJ4+5TuEtt+JgjCf8fbv6u7uZQW6vaZHGL7x3j3zF+LijOdwAWtEeGw3zr60YXnaip870QK68NjBnyMiYtvxeyeU7MJjKwMTqE6YdRTvv4gexkbo8XoHwvAPrK6ufvzq1fff9PML7jx92m8UF+lDY2xl8+IGNjaXbmN2WIPOXRcZEdcKr92FYUcx6HZhiPFaXl7muHXgtQ58gf6PTE5OfebmzZo3eEQfFxr29Qm2IoVWbO1bkDIrqoZxH2fDK27frv321JSNN8Me+xqP/UL9H8Um0JHx8YnPDQ4OfbG9vfOrDQ3Nxzo6ur82NDT8xYmJyc/ii1ZPfhgI9dr/A0CRkfmLoM8fAAAAAElFTkSuQmCC" +
				"</Image><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"20\" Distance=\"3.1113836354543656\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"21\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"22\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"25\" Style=\"Default\" Smooth=\"false\" Distance=\"40.9683569647512\" Name=\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"27\" Style=\"Default\" Smooth=\"false\" Distance=\"-40.280875087724411\" Name=\"Ticks2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"31\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"33\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"34\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"36\" FamilyName=\"Microsoft Sans Serif\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"37\" Name=\"Liquid\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" Color=\"Red\" /></Item></Styles></root>";
			this.widget1.Location = new System.Drawing.Point(24, 8);
			this.widget1.Maximum = 0;
			this.widget1.Minimum = 0;
			this.widget1.Name = "widget1";
			this.widget1.Size = new System.Drawing.Size(60, 312);
			this.widget1.TabIndex = 0;
			// 
			// widget2
			// 
			this.widget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget2.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"356.25;975\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"162.5;825\" EndPoint=\"165.625;140.625\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"36.549768566781495\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Needle\" id=\"9\" StartPoint=\"162.5;825\" StartWidth=\"168.75\" Style=\"Liquid\" EndPoint=\"163.64218026771178;574.8625213710892\" EndWidth=\"168.75\" Name=\"Needle1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"r(Minimum, 0)\" PropertyName=\"StartPoint\" /><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Center\" PropertyName=\"EndPoint\" /></Expressions>" +
				"<NeedlePoints type=\"GarteTo.Instrumentation.Model.NeedlePointCollection\" id=\"13\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Pie\" id=\"14\" Size=\"168.75;168.75\" Center=\"162.5;821.875\" StartAngle=\"359.7\" Style=\"Liquid\" SweepAngle=\"180.1\" Name=\"Pie1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"16\" Expression=\"r(Minimum, 0) - [0, 1px]\" PropertyName=\"Center\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Picture\" id=\"17\" Size=\"296.87499999999989;900\" Center=\"172.31985294117646;485.26470588235293\" Style=\"Default\" Name=\"Picture1\"><Image type=\"System.Drawing.Bitmap\" id=\"18\">" +
				"iVBORw0KGgoAAAANSUhEUgAAACMAAABkCAYAAAAMhImNAAAAAXNSR0IArs4c6QAAAARnQU1BAACxjwv8YQUAAAAgY0hSTQAAeiYAAICEAAD6AAAAgOgAAHUwAADqYAAAOpgAABdwnLpRPAAAFwxJREFUaEOdmwd4m9d1hiXZcpM+bZO26UwbdyVuk7Zunm43TdOm7m7cJq2bNnVVO3FtN8uWh0SJEvfeJMC99wQ1SI1Yk+LeSyQFkhIJcEEE9xA3+333vxf8CQOgXD/PMUgI4P/iO985d/wXh3d3dw/dv//gucHB4S89ceTI+tGnntrY2dk5urKy8iNPPfVDux/9yEd2+YjnDx89enT3iSeeOIzYPfrk0cOHjxzm74eefOLIoSNHDh86zP/hv8Piv0OH8KcRu/z58PbW9qEdPLGxsXVoa2trY319bWNxYeHw8srykaef/lTLM898+iZffCQtLSvf6+TZkbDQ6KbcnKILRUUVF8+eCVyIjDRMlZdV3e/pHh6YfrjQt7i42rO6st65trbZsrGx3bi5sX17a2vnyvb27gX8nQpdXMTPP0DUItrX1rbx/sWxewMjs02Nvav9fSMNt2813UxPy20NDAh/EBeXeGlzc/OjhDmUnJxe6usbfB9P1hcVlldcunStIDwsbjohPnXkXOXlFrPZen1xYe0iPlUFVMvf3t7JwGPczs5uEB7fxu+vIl5EfAW/v7C9vf11xBubm1s+S0uPEm1TC6aWlt6GwkLTA6MhY/bq1ZvlJlNVRVxcUm1gQNhgTIzh2saGhLFYrM9WVl4I+O53jttPnDhjwQvMx986uX7GO2AxPj51sqK8euTy5VuDt242DrS39/V2dfV3dncNNPX3D98ym0eu3Lv34NxA/3BBf99gdk/3QGZnx92clubOihvXa6+WlJyry8st7YuNSbJ6efnOv/nmiXU/3+BBXMd6/PjJ+fLyc9FDQ/f/mKIIZVQYDMnl/n6h96Oi4lvfPu61EBYWO1lWeqGvpeVu88gD240Z+/IVpOc80lK0vbWTjvdFIrwR30H8B+IFxD8iXtza2n59aXHVZ3hoLLm9ra+qsvJyW1SkYdzbO2ApMjK+3c8vZCg6Ov460vPD6vr7YIqKSg3+fiGDsbHGOl+fkLlEY8YY/khnT/fQLfv06sWtrd0yvDEXkYQIR5xEvIr4KuJLiD9A/BHirxDfQMremZ1ZiRkZsZXfutnUmJlZOBoRHj8fHZXQGBwUMQB70GcOhn0whYWlBhAzh3V+vqGziYmZY6aKSx2AuSlhSvHmHEQiIkzCvIbHf0P8LeIv5eOLePweInRxcSNzYny+qqGhs7WgwGSNjkpcAEwDYO6lJGe4h6EyyKc5JhowfqGzRkP6mMkkYG7Y7UIZZxgvXPB/Ef+F+JpM07/g8ZuI92DwcMBkTU4sVDc1drcV5FdYADMfHW0QMKmpmVTavTIiTTFGKBMya0SadDAX4BXCZOuUOYWfv404hiDECwiqwtQJmKXFzWzAXGps6CKMNSrKCJiE+uCgyHupKQfAME0ajFDGKmB6kCb7qoLRp4nKKBgq80+If0V8izAIBVONNLXl55VbCAMbNATBMykpmfxwrpVRBsaLa2WarJWA6e4eZJoIUyKVMdIPCKWMc5r0MCJNDfWdrflSGXzYesJ4TFNRUZkwcGxsYq2/X5iWJs3AN+zTK+fhmWInGOWZl/A8K4ppojKvIN6lMsozCiY6OnE+LjaxDmka8JgmwsjSvgNlZvSemRYwO4TJQhgQIQhXMPQOYd7Zg5l3KEMDE4bKpKVmUWm3Bk7QlDFSmRn2GSqDNF13AcM0sc+8gVDKfEUq9LJUJgwGzhKlzTTllaO0jXNCmeBIwvDDufOMSpORntFgZGlLmCK8OVOnzAkJ858SgjD/jDgmlQljn5mckMoQRpcmDNDulXF4JsZ4R3rGaqqo1iujYBJkmpyV+Xs8z+GAhn4bEba4gKY3MV9VX98hlEE1acoIAz+OMoTxFwa2VlRUt4s0PVymgQmTgYhHBCP0yrCs/xrxdzJt9EzoEjuwhMlDaQtl4jSY9LTsQrdpKlbVpMFIz2jKPLQtndveDxMkYV7H4zcQVIXjE4GYNioTSmWc04RqFTAZGTkFHmFYTZCRMHYqI9LUpcGgmvhJqEwcgjBsbIT5dwTHpeckDA19XMBIZWjgvLwyoQxhWE0eYfb6jFDGDgM7YGyeYdhjOGL/LkKM2A4YemZ8rqq+rqMFaRLVhKZXqymT614ZwCSoPhPgHy7SVFFeBWXM1222RaZJr0wgLsjGxm5LVT6L+LwzzML8egY8U00D5+VCGQ1GND2PMPSMHoZpKi+72N7VZb5mm1qsRJr4STipYpoIQ198HfEs4lcQv4N4XirzFh5DFhYEjKgmASPSpMFkZuRybnRAn4GBMVEWypSXV7VDGQmzS5g0HQznMpwyPo34JXcwMLCAyc0tFTCcL6Hp3cvKyuMMwDVMcXG5UU4h7gQGRsxwcqXBDF6fmlrQKxOLP+KLYDkT4qddwWAKEYJqyoBnLgrP5JYJz3C+RGUOhJEDZQ1gpgFDAxPmGmBMSFM+LpqKiEBwUkXDfgLxUzoY+ofz4bd2d3aDUU3pDmVyoAzGJg0m4vFgIOPtoMBIuwZzSYOZdMCk4EKnEayaX0T8hASiQs8iFMyb9MzS0mY6PHNRnyZMrkRpZ2flc27kJk1ser4hZri9JgjKJBHGdKlNB0PDcUVwTF74Z/D44y5g2HcIE7yyvK1gWnKpDDyDObCAOShNcj5DmMjppKQsKxZxVOb9ycn5cqSJUweO0n+O+FXpFQXztAT8Mh5ZYd8XMCvbTNOeZwATBRhOOz3D7A0HNUFBkfakxCwrliqtnR0D1eNj9szNzW2ukTgq/yGCpUyvOMP8hR5mdXVHwKADt6hqwrqsVktTnoc0FZfvKROkKYM0Nbe13a2wjNpiNje2vosLcZrw+xKGVaSH+W38ThimicoEPXokYRo6ZTUlzgFGKeMZRjY9KkMYSbPvMA0dX3GhsoVC3IyhVcTBtMqdDXw7Y4CBbyQlJeV6KSZUtTdmrn6ooT4q9hd0ZZrZmFYWlriDzV7Zmlqo0Gxi1C8ncN0Zcfo+ZT/pOS6VFtldAH4t+4/hzD74ZXstHi3LSP0Hd+4Mk9YA5E3wqnvtTeTUpCEt9/7iX6yjR8GQr7jkV6yS+mH0K0UCuMLBwrQmuRa0xoK1jfNPQwO0PhWk8ja5EC2XHH/ArYM6JHcH8SrOUqxNaYiLDR6K7wuvPYkNwkcrW97j7OYAxl/LypGt9PMoTPCCFQQnfm7NGHMR7NANlzbMnZmd3XRijYbrWt6wkvMhMkNWGzxSdlYmDk8xyKM7lbdfdzkRgRuVgvRoUgmjcwZqSrfL+QAgCOgP2uVgQHOg0T5j33rFGyvqkzWwKQTbAZ5Y6Ijkt0R/vrBsNgv+pO3I7gZ0yrAG2qJ/DFo9rRDb7x8XDDfGyHJ3+O0Hm2jWkSQRwg5OSZc3CUHTH2z1V1yVx9uZtKExqCZKhT+3wnTm7chXW+fT4+5Rmcm3gOXvnd8nYJZlW9bJEO00YOqXz8tMp4OR+u77FtDcXWx1pU/hdbR89CKxtjR7MS2FxEsvk8Khu49YTz6T5QE0/OPn4q+N4SzLMbhDb4FmAeT8Ye8AIl9AF56qgBtkT56DxFt7WKX+6tHcd0r3kGUFlXfzCUb8HkKNJgzdiv+UD/7RPK4wNZ0I3xGFBqfs7BBaHrdyq/IUJDHgR0Nh/1vZSijqZsDU66h6HZbUfhZhqqWG6VgdpL2aMO7Osw0kIVvHxRhp4d7KFXXbcfeMMW8NMzOZdvQTCeP1H9z1Dfyd9jXBdYRNFW3AKd/nsD3JlunU2Y5lZjYBVfWfyejaPlsNIbDJKslkjnyyXdyQvUHpsFnM6c2tTWnRHI6nqQ3PlwEiMoR/ktJDLzCyE5wAjjdJ8bUW5f8mQ6Q6Al9WZyjAvoUtDy4+zbRO7B9t+P9C9yJg6NX9NsW/SWRPKsJ7w2h/I2NwXBhJUO8uVNmflUPO09ZqJGe4gQKNXZvwj9vdzrk1Ek02G7Kp3pYLTtB2xBhfWnNc3UmYbYuZMLGWU8efPMOCDwntSTaUu4pbP09ZdROLrY1xRUvnBDQWt+iKHkrflPrMXNqndamZbQWd/afm1S+c4UkH87qCSLejLldIcC+jyHnv7v2Z6+sXkfX7mOZKa7cfbR1M1/j3l98S/0Zf7+nX1+5eWj+7XlWQDYdJ19+V9o3X/R1pV6KfUrDbl2Fv5D+GvGFvZ/tv9bxXl1f9+d/Hb/tr9++9TaV+3Jv66bqd/b1f6u+BdQrP+sP/v/9LcxJf6N+kHjwE+QM7B6y8dAAAAAElFTkSuQmCC" +
				"</Image><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"20\" Distance=\"3.1113836354543656\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"21\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"22\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"25\" Style=\"Default\" Smooth=\"false\" Distance=\"40.9683569647512\" Name=\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"26\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"27\" Style=\"Default\" Smooth=\"false\" Distance=\"-40.280875087724411\" Name=\"Ticks2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"28\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"30\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"31\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"33\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"34\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"35\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"36\" FamilyName=\"Microsoft Sans Serif\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"37\" Name=\"Liquid\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"38\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"39\" Color=\"LimeGreen\" /></Item></Styles></root>";
			this.widget2.Location = new System.Drawing.Point(104, 8);
			this.widget2.Maximum = 0;
			this.widget2.Minimum = 0;
			this.widget2.Name = "widget2";
			this.widget2.Size = new System.Drawing.Size(114, 312);
			this.widget2.TabIndex = 2;
			// 
			// widget5
			// 
			this.widget5.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget5.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"187.5;962.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"93.75;821.875\" Margins=\"140.625; 140.625; 0; 0\" GuideDirection=\"BottomToTop\" EndPoint=\"93.75;140.625\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"62.385321100917437\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Tank\" id=\"9\" Value=\"62.3853211009174\" Dock=\"Center\" LiquidColor=\"Red\" Distance=\"0\" Depth=\"46.875\" TankColor=\"Lime\" Name=\"Tank1\" MaxLimit=\"110%\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"12\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"13\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"15\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"17\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"18\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"19\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"21\" Name=\"Liquid\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"22\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"23\" Color=\"Red\" /></Item></Styles></root>";
			this.widget5.Location = new System.Drawing.Point(320, 4);
			this.widget5.Maximum = 0;
			this.widget5.Minimum = 0;
			this.widget5.Name = "widget5";
			this.widget5.Size = new System.Drawing.Size(60, 308);
			this.widget5.TabIndex = 6;
			// 
			// widget4
			// 
			this.widget4.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget4.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"187.5;962.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"93.75;821.875\" Margins=\"140.625; 140.625; 0; 0\" GuideDirection=\"BottomToTop\" EndPoint=\"93.75;140.625\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"49.541284403669728\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Tank\" id=\"9\" Value=\"49.5412844036697\" Dock=\"Center\" Distance=\"0\" Depth=\"46.875\" Name=\"Tank1\" MaxLimit=\"110%\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"10\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"11\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"12\" Dock=\"Center\" Distance=\"0\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"13\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"14\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"15\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"16\" Style=\"Default\" Smooth=\"false\" Distance=\"29.5\" Name=\"Ticks1\" SubTicksPosition=\"Far\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"18\" Style=\"Default\" Smooth=\"false\" Distance=\"-39.5\" Name=\"Ticks2\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"20\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"22\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"23\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"24\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"25\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"26\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"27\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" FamilyName=\"Microsoft Sans Serif\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"29\" Name=\"Liquid\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"31\" Color=\"Red\" /></Item></Styles></root>";
			this.widget4.Location = new System.Drawing.Point(236, 8);
			this.widget4.Maximum = 0;
			this.widget4.Minimum = 0;
			this.widget4.Name = "widget4";
			this.widget4.Size = new System.Drawing.Size(60, 308);
			this.widget4.TabIndex = 4;
			// 
			// widget6
			// 
			this.widget6.Cursor = System.Windows.Forms.Cursors.Default;
			this.widget6.InstrumentationStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Instrumentation.Model.Instrument\" id=\"1\" version=\"2\" SnapToGrid=\"false\" MeasureUnit=\"Pixel\" Size=\"187.5;962.5\" GridStep=\"50\" Name=\"Instrument\" ShowGrid=\"false\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Instrumentation.Model.Guide\" id=\"3\" StartPoint=\"93.75;821.875\" Margins=\"140.625; 140.625; 0; 0\" GuideDirection=\"BottomToTop\" EndPoint=\"93.75;140.625\" Name=\"Guide1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Instrumentation.Model.Scale\" id=\"5\" Name=\"Scale1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Slider\" id=\"7\" Value=\"54.587155963302749\" Name=\"Slider1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"8\"><Item type=\"GarteTo.Instrumentation.Model.Tank\" id=\"9\" Value=\"54.5871559633027\" Dock=\"Center\" Distance=\"0\" Effect3D=\"Flat\" TankColor=\"DarkGray\" Name=\"Tank1\" MaxLimit=\"110%\">" +
				"<Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"10\" Width=\"1\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"11\"><Item type=\"GarteTo.Instrumentation.Model.ExpressionBinding\" id=\"12\" Expression=\"Value\" PropertyName=\"Value\" /></Expressions></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.NumericLabels\" id=\"13\" Dock=\"Center\" Distance=\"0\" Name=\"NumericLabels1\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"14\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"15\" Size=\"7\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /></Item>" +
				"</Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"18\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"20\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"21\" />" +
				"<Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"22\"><Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"23\" Name=\"Default\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"25\" FamilyName=\"Microsoft Sans Serif\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Styles.Style\" id=\"26\" Name=\"Liquid\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"27\" FamilyName=\"Microsoft Sans Serif\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"28\" Color=\"Red\" /></Item></Styles></root>";
			this.widget6.Location = new System.Drawing.Point(404, 4);
			this.widget6.Maximum = 0;
			this.widget6.Minimum = 0;
			this.widget6.Name = "widget6";
			this.widget6.Size = new System.Drawing.Size(60, 308);
			this.widget6.TabIndex = 8;
			// 
			// linkLabel1
			// 
			this.linkLabel1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel1.Location = new System.Drawing.Point(12, 320);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(84, 20);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "Run designer";
			this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel2
			// 
			this.linkLabel2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel2.Location = new System.Drawing.Point(104, 320);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(116, 20);
			this.linkLabel2.TabIndex = 3;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "Run designer";
			this.linkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel4
			// 
			this.linkLabel4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel4.Location = new System.Drawing.Point(228, 320);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(76, 20);
			this.linkLabel4.TabIndex = 5;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.Text = "Run designer";
			this.linkLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel5
			// 
			this.linkLabel5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel5.Location = new System.Drawing.Point(312, 316);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(76, 20);
			this.linkLabel5.TabIndex = 7;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.Text = "Run designer";
			this.linkLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// linkLabel6
			// 
			this.linkLabel6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.linkLabel6.Location = new System.Drawing.Point(392, 312);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(84, 20);
			this.linkLabel6.TabIndex = 9;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.Text = "Run designer";
			this.linkLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.runDesignerLinkLabel_LinkClicked);
			// 
			// TankControl
			// 
			this.Controls.Add(this.linkLabel6);
			this.Controls.Add(this.linkLabel5);
			this.Controls.Add(this.linkLabel4);
			this.Controls.Add(this.linkLabel2);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.widget6);
			this.Controls.Add(this.widget4);
			this.Controls.Add(this.widget5);
			this.Controls.Add(this.widget2);
			this.Controls.Add(this.widget1);
			this.Name = "TankControl";
			this.Size = new System.Drawing.Size(784, 688);
			this.ResumeLayout(false);

		}
		#endregion

		private void Init()
		{
			// The shared click handler finds its target widget only through Tag, so each link
			// needs its widget assigned here.
			linkLabel1.Tag = widget1;
			linkLabel2.Tag = widget2;
			linkLabel4.Tag = widget4;
			linkLabel5.Tag = widget5;
			linkLabel6.Tag = widget6;
		}

		private void runDesignerLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			using (GarteTo.Instrumentation.Windows.Forms.Design.DesignerForm frm = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentDesignerForm())
			{
				GarteTo.Instrumentation.Windows.Forms.Widget targetWidget = (GarteTo.Instrumentation.Windows.Forms.Widget) ((LinkLabel)sender).Tag;
				// The designer edits a clone, so cancelling the dialog leaves the widget's current
				// instrument untouched.
				frm.Instrument = (GarteTo.Instrumentation.Model.Instrument)XSerializationManager.Clone(targetWidget.Instrument);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					// Only on OK does the edited copy replace the widget's instrument.
					targetWidget.Instrument = frm.Instrument;
				}
			}
		}
	}
}
