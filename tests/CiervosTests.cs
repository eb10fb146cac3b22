using UnityEngine;
using Xunit;
using static Juego;

// The deer game's rules, through the engine stand-in.
public class CiervosTests
{
	[Fact]
	public void AShotTakesABulletAndSendsItForwardWithTheFlagsUpWhileThereAreBullets()
	{
		Nuevo();
		GameObject bala = Motor.Prefab("bala");
		bala.AddComponent<Rigidbody>();
		GameObject camara = new GameObject("camara");
		camara.transform.rotation = Quaternion.Euler(0, 90, 0);
		disparadorCazador gatillo = camara.AddComponent<disparadorCazador>();
		gatillo.bala = bala;
		gatillo.velocidadBala = 100;
		vidasYpuntos.balas = 5;
		disparadorCazador.disparar = true;
		Motor.Cuadro();
		Assert.Equal(4, vidasYpuntos.balas);
		Assert.Equal(100, Motor.Buscar("bala").GetComponent<Rigidbody>().velocity.x, 3);
		Assert.True(sonidoCamara.huboDisparo && generadorDestello.generarDestello && CiervoAnimaciones.dispararon);

		sonidoCamara.huboDisparo = generadorDestello.generarDestello = CiervoAnimaciones.dispararon = false;
		vidasYpuntos.balas = 0;
		disparadorCazador.disparar = true;
		Motor.Cuadro();
		Assert.False(disparadorCazador.disparar);
		Assert.Single(Motor.Objetos(), o => o.name == "bala");
		Assert.False(sonidoCamara.huboDisparo || generadorDestello.generarDestello || CiervoAnimaciones.dispararon);
	}
}
