/*
 * Drives the game's scripts through Program.Run with the same command lines the start reads, and
 * checks the log each command returns along with shared counters such as contadorvidas.toques,
 * rayjavaDisparo.disparo and Time.timeScale. Each test builds objects with object, tag, layer, at
 * and set, then moves time with wait, click, touch and key. Lines that build objects run no frame,
 * so a script is woken and started, and sees any set fields, only on the next frame command. The
 * constructor does not reset the scripts' statics, so tests set the counters they rely on first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Each job through the scripts as a scene joins them, built by the start's own commands. The scripts
// share statics, so every test is in this one class and they run one at a time.
public class Jobs {
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before each one: level 0 ends its
	/// zero-second frame by clearing the scene and the start's named objects, and the time scale
	/// goes back to 1 after a test that paused.
	/// </summary>
	public Jobs() {
		Time.timeScale = 1;
		Play("level 0");
	}

	/// <summary>
	/// Run merges repeated entries only within one line, so the same entry logged by two lines
	/// stays two entries here.
	/// </summary>
	static List<string> Play(params string[] lines) => lines.SelectMany(Program.Run).ToList();

	[Theory]
	[InlineData("portada", 100, 200, "level 9")]
	[InlineData("portada", 100, 230, "level 9")]
	[InlineData("portada", 100, 300, "quit")]
	[InlineData("portada2", 100, 200, "level 1")]
	[InlineData("portada2", 400, 200, "level 14")]
	[InlineData("portada2", 600, 200, "level 20")]
	[InlineData("comingsoon", 500, 400, "level 0")]
	[InlineData("duelmodecontinue", 500, 380, "level 5")]
	public void ButtonPlaysClipAndGoes(string script, int x, int y, string then) {
		// The click frame is the script's first: it is woken and started, its OnGUI button takes
		// the click, and the level load is applied and logged at that frame's end.
		Play("object Menu " + script);
		Assert.Equal(new[] { "play clip", then }, Play($"click {x} {y}"));
	}

	[Theory]
	[InlineData("portada")]
	[InlineData("portada2")]
	public void TitleStartsTimeAndIgnoresMisses(string script) {
		// The title is expected to set time running from a scale of 0 on its first frame, while a
		// click at 10 10 hits no button.
		Time.timeScale = 0;
		Assert.Empty(Play("object Menu " + script, "click 10 10"));
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData("comictemporizador", 15, 2)]
	[InlineData("comictemporizadorMETALGEAR2", 15, 18)]
	[InlineData("comictemporizadorMETALGEARFINAL", 10, 11)]
	[InlineData("comictemporizadorMINA", 6, 16)]
	[InlineData("comictemporizadorPIERDEDUELOSEGUNDO", 7, 0)]
	[InlineData("comictrentemporizador", 14, 10)]
	[InlineData("comictrentemporizador1", 29, 13)]
	[InlineData("gameovertemporizador1", 8, 0)]
	[InlineData("intro2temporizador", 21, 8)]
	[InlineData("intro3temporizador", 12, 11)]
	[InlineData("pantalla1temporizador", 105, 3)]
	[InlineData("pantalla2temporizador", 115, 4)]
	[InlineData("pantallaMINAtemporizador2", 151, 17)]
	[InlineData("pantallatLABAtemporizador", 233, 19)]
	[InlineData("pantallatrentemporizador", 108, 12)]
	[InlineData("pantallatrentemporizador1", 108, 15)]
	[InlineData("temporizadorDUELO2DOS", 14, 11)]
	[InlineData("temporizadorMETALGEAR", 76, 22)]
	public void TimerLoadsItsLevelAfterScaledSeconds(string script, int seconds, int level) {
		// Frames are 1/32 s, so wait 14 for a 15-second timer runs 448 frames; Start comes before
		// the first frame's time is added, so the timer is left one scaled second short.
		Assert.Empty(Play("object Reloj " + script, "wait " + (seconds - 1)));
		// At scale 0 the frames still run but the clock does not move, so five real seconds must
		// not fire the timer.
		Time.timeScale = 0;
		Assert.Empty(Play("wait 5"));
		Time.timeScale = 1;
		Assert.Equal(new[] { "level " + level }, Play("wait 1"));
	}

	[Theory]
	[InlineData("Enemigo")]
	[InlineData("malo1")]
	[InlineData("malo2")]
	public void EnemyTakesALifeEverySegundos(string script) {
		contadorvidas.toques = 5;
		// The field is set before the first frame, so Start sees 1; wait 2.5 is 80 frames, and
		// both plays fall in that one command, which Run merges into x2.
		Assert.Equal(new[] { "play clip x2" }, Play("object Malo " + script, $"set {script}.segundos 1", "wait 2.5"));
		Assert.Equal(3, contadorvidas.toques);
		// With segundos left at the script's own value, the enemy is expected to take seven lives
		// within eight frames, leaving the count at -4.
		Play("level 0", "object Malo " + script, "wait 0.25");
		Assert.Equal(3 - 7, contadorvidas.toques);
	}

	[Theory]
	[InlineData(150, 2)]
	[InlineData(370, 0)]
	public void GameOverFreezesThenRetriesOrLeaves(int y, int level) {
		Time.timeScale = 0;
		rayjavaDisparo.disparo = 6;
		// Level 2 is loaded first, and the retry button is expected to load that same level;
		// target gets the Jugador object by its name.
		Play("level 2", "object Jugador rayjavaDisparo pause", "object Vidas contadorvidas", "set contadorvidas.target Jugador",
			"object Malo Enemigo", "set Enemigo.segundos 1", "wait 0.5");
		Assert.Equal((5f, 1f), (contadorvidas.toques, Time.timeScale));
		Assert.Contains("play clip2", Play("wait 5"));
		Assert.Equal((0f, 0f), (contadorvidas.toques, Time.timeScale));
		// After game over, a touch and a click on the pause spot each only redraw the game-over
		// box.
		Assert.Equal(new[] { "box guiSkin", "box guiSkin" }, Play("touch 100 100", "click 50 40"));
		Assert.Equal(new[] { "box guiSkin", "play clip", "level " + level }, Play($"click 300 {y}"));
		Assert.Equal(1, Time.timeScale);
	}

	[Theory]
	[InlineData("vidaspantalla", 5)]
	[InlineData("revolverpantalla", 6)]
	public void CountShowsItsNumber(string script, int most) {
		contadorvidas.toques = 5;
		rayjavaDisparo.disparo = 2;
		// wait 0.03 runs one frame, since 1/32 is 0.03125; Inspect names each Texture2D after its
		// field, so the log shows the script's field for that number.
		Assert.Equal(new[] { "Marcador: texture numero" + most }, Play($"object Marcador {script} GUITexture", "wait 0.03"));
		for (int n = most - 1; n >= 0; n--) {
			// Both counters are set so either script reads its own, and GUITexture logs only on
			// change, so each step logs one texture.
			contadorvidas.toques = rayjavaDisparo.disparo = n;
			Assert.Equal(new[] { "Marcador: texture numero" + n }, Play("wait 0.03"));
		}
		contadorvidas.toques = rayjavaDisparo.disparo = most + 1;
		Assert.Empty(Play("wait 0.03"));
		contadorvidas.toques = rayjavaDisparo.disparo = -1;
		Assert.Empty(Play("wait 0.03"));
	}

	[Fact]
	public void ReloadRefillsAndEmptyBoxShowsAtZeroOnly() {
		rayjavaDisparo.disparo = 0;
		// With no rounds the reload box is drawn; a click at 700 400 is expected to refill to 6,
		// and at -1 no box is drawn.
		Assert.Equal(new[] { "box guiSkin2" }, Play("object Jugador recargar", "wait 0.03"));
		Assert.Equal(new[] { "play reloadsonido" }, Play("click 700 400"));
		Assert.Equal(6, rayjavaDisparo.disparo);
		rayjavaDisparo.disparo = -1;
		Assert.Empty(Play("wait 0.03"));
	}

	[Fact]
	public void PauseFreezesThenResumesOrLeaves() {
		rayjavaDisparo.disparo = 6;
		Play("object Jugador rayjavaDisparo pause");
		Assert.Equal(new[] { "play clip" }, Play("click 50 40"));
		Assert.Equal(0, Time.timeScale);
		// While paused, a touch does not shoot and the pause spot does nothing; a click at 300 150
		// resumes.
		Assert.Empty(Play("touch 100 100", "click 50 40"));
		Assert.Equal(new[] { "play clip" }, Play("click 300 150"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { "play clip" }, Play("touch 100 100"));
		// Pausing again and taking the button at 300 270 loads level 0 with the time scale left at
		// 0.
		Assert.Equal(new[] { "play clip", "play clip", "level 0" }, Play("click 50 40", "click 300 270"));
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void EscapePausesAndMenuButtonsAreScaled() {
		Play("level 4", "object Menu PauseMenu");
		Assert.Equal(new[] { "Paused" }, Play("key escape"));
		Assert.Equal(0, Time.timeScale);
		// GUI.Button maps each click back through GUI.matrix, which the engine resets to identity
		// before each OnGUI, so these points are tested against the menu's scaled buttons.
		Assert.Empty(Play("click 450 520"));
		Assert.Equal(new[] { "Continue" }, Play("click 430 340"));
		Assert.Equal(1, Time.timeScale);
		Assert.Empty(Play("click 430 340"));
		// Restart reloads level 4, which clears the scene, so the next line has to build a new
		// PauseMenu.
		Assert.Equal(new[] { "Paused", "Restart", "level 4" }, Play("key escape", "click 430 300"));
		Assert.Equal(1, Time.timeScale);
		// Application.Quit here only logs quit, so the menu keeps running and a second escape
		// unpauses.
		Assert.Equal(new[] { "Paused", "Quit!", "quit", "Unpaused" }, Play("object Menu PauseMenu", "key escape", "click 430 250", "key escape"));
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(new[] { "play clip", "level 0" }, Play("object Aviso comingsoon", "click 500 400"));
	}

	[Fact]
	public void TapShootsLayerEightAndDestroysFinish() {
		Play("object Tirador rayjava", "object Caja Collider", "layer 8", "at 100 100 5",
			"object Malo Collider", "tag Finish", "layer 8", "at 400 300 10", "object Lejos Collider", "tag Finish", "at 600 300 10");
		// The touch ray starts at 400 300 0 along +z, and Malo's unit cube spans z 9.5 to 10.5, so
		// both the hit and the instantiate point are at z 9.5.
		Assert.Equal(new[] { "instantiate newObject at 400 300 9.5", "destroy Malo" }, Play("touch 400 300"));
		Assert.Empty(Play("wait 0.1"));
		Assert.Equal(new[] { "instantiate newObject at 100 100 4.5" }, Play("touch 100 100"));
		// Lejos is on layer 0, not 8, and Malo was removed at the end of the first touch's frame,
		// so both touches are expected to log nothing.
		Assert.Empty(Play("touch 600 300", "touch 400 300"));
	}

	[Fact]
	public void RevolverSpendsRoundsThenClicksEmpty() {
		Play("object Jugador rayjavaDisparo revolverpantalla recargar GUITexture", "object Malo Enemigo Collider", "tag Finish", "layer 8", "at 400 300 10");
		// The first shot spends a round and kills Malo; four misses count down to 1, the fifth
		// empties the gun and shows the reload box, and a touch on empty plays clipreload.
		Assert.Equal(new[] { "play clip", "instantiate newObject at 400 300 9.5", "destroy Malo", "Jugador: texture numero5" }, Play("touch 400 300"));
		for (int rounds = 4; rounds > 0; rounds--)
			Assert.Equal(new[] { "play clip", "Jugador: texture numero" + rounds }, Play("touch 100 100"));
		Assert.Equal(new[] { "play clip", "Jugador: texture numero0", "box guiSkin2" }, Play("touch 100 100"));
		Assert.Equal(new[] { "play clipreload", "box guiSkin2" }, Play("touch 400 300"));
		Assert.Equal(new[] { "play reloadsonido", "Jugador: texture numero6" }, Play("click 700 400", "wait 0.03"));
	}

	[Theory]
	[InlineData("sindisparar", "rayjavaDisparo")]
	[InlineData("duelosindisparar", "rayjavaDisparomalo1")]
	[InlineData("duelosindisparar1", "rayjavaDisparomalo2")]
	public void ShootingHeldForThreeSeconds(string hold, string shooter) {
		rayjavaDisparo.disparo = 6;
		// Scaled time from the first frame to the second touch is 1/32 + 93/32 + 1/32 = 2.97 s,
		// under three seconds, so that touch still does not shoot.
		Assert.Empty(Play($"object Jugador {shooter} {hold}", "touch 100 100", "wait 2.9", "touch 100 100"));
		// Four more frames and the touch frame bring it to 3.125 s, and the shot plays.
		Assert.Equal(new[] { "play clip" }, Play("wait 0.1", "touch 100 100"));
	}

	[Theory]
	[InlineData("rayjavaDisparomalo1", "malo1")]
	[InlineData("rayjavaDisparomalo2", "malo2")]
	public void DuelShotStopsTheEnemy(string shooter, string enemy) {
		contadorvidas.toques = 5;
		Play("object Jugador " + shooter, $"object Malo {enemy} Collider", "tag Finish", "layer 8", "at 400 300 10", $"set {enemy}.segundos 1", "wait 1");
		Assert.Equal(4, contadorvidas.toques);
		Assert.Equal(new[] { "play clip", "instantiate newObject at 400 300 9.5", "destroy Malo" }, Play("touch 400 300"));
		// Destroying Malo also drops its coroutines at that frame's end, so three more seconds
		// take no life.
		Assert.Empty(Play("wait 3"));
		Assert.Equal(4, contadorvidas.toques);
	}

	[Fact]
	public void BellRingsAfterSevenPointThreeSeconds() {
		campana.campanazo = 1;
		// wait 7.25 is exactly 232 frames, and campanazo is expected at 0 by then; four more
		// frames reach 7.375 s, when the bell rings and is destroyed.
		Play("object Campana campana", "wait 7.25");
		Assert.Equal(0, campana.campanazo);
		Assert.Equal(new[] { "play clip", "destroy Campana" }, Play("wait 0.1"));
		Assert.Equal(1, campana.campanazo);
	}

	[Fact]
	public void StartPrintsTheLogAndStopsAtABadLine() {
		var output = new StringWriter();
		var error = new StringWriter();
		Console.SetOut(output);
		Console.SetError(error);
		// The third line names no component, so Run throws; Main writes the line number and text
		// to the error stream and returns 1 without reading the fourth line.
		Console.SetIn(new StringReader("object Portada portada\nclick 100 200\nobject Malo Enemigoo\nclick 100 200\n"));
		Assert.Equal(1, Program.Main());
		Assert.Equal("play clip\nlevel 9\n", output.ToString());
		Assert.StartsWith("line 3 \"object Malo Enemigoo\": ", error.ToString());
	}
}
