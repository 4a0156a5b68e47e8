public struct Customer{
	public int ID; 
	public string Empresa; 
	public string Simbolo; 
    public string TOperacion; 
    public string Fecha;
    public int NAcciones; 
    public int Precio; 
    public int Comision; 
    public string Notas; 
    public Customer(int customerID, 
                    string customerEmpresa, 
                    string customerSimbolo, 
                    string customerTOperacion, 
                    string customerFecha,
                    int customerNAcciones, 
                    int customerPrecio, 
                    int customerComision, 
                    string customerNotas){ 
        
        ID = customerID; 
        Empresa = customerEmpresa; 
        Simbolo = customerSimbolo; 
        TOperacion = customerTOperacion; 
        Fecha = customerFecha;
        NAcciones = customerNAcciones; 
        Precio = customerPrecio; 
        Comision = customerComision; 
        Notas = customerNotas; 
    } 

}

class Tarea{
	private const int limite = 10; /* Se define el total de registros */ 
  
    private static void Main() 
    { 
    	int opcion, usuarios, ID;
    	int contador = 0;
        Customer[] cliente = new Customer[limite]; 
        
        // The counter starts at 2 and grows by one each pass, so the loop keeps going. Option 4
        // sets it to 0, the increment makes it 1, and the test 1 > 1 ends the loop.
        for(int continuar = 2; continuar > 1; continuar++){

            System.Console.WriteLine("=== MENU DE OPCIONES ==="); 
            System.Console.WriteLine("-----------------------");
            System.Console.WriteLine("-> 1. Añadir transacción"); 
            System.Console.WriteLine("-> 2. Consultar datos de transacción"); 
            System.Console.WriteLine("-> 3. Borrar una transacción");
            System.Console.WriteLine("-> 4. Salir");
            System.Console.WriteLine("-----------------------");

            System.Console.WriteLine("Ingrese la opcion respectiva:");
            // Text that is not a whole number is asked again; at end of input the program leaves
            // as with option 4.
            opcion = leer_numero(4); 
            System.Console.WriteLine("Ud. eligio la opcion:"+opcion);
            
            // Any number other than 1 to 4 matches no case, and the menu is shown again.
            switch(opcion){
                case 1:
                    System.Console.WriteLine("Número de usuarios a ingresar:"); 
                    usuarios = contador + leer_numero(0); 
                    annadir(cliente, usuarios, limite, contador); 
                    mostrar(cliente, usuarios, limite, contador); 
                    // The next entries follow the ones just added, and their IDs go on from there.
                    if(usuarios <= limite && usuarios > contador) contador = usuarios;
                    break;
                case 2:
                    System.Console.WriteLine("Ingrese número de transacción a buscar:"); 
                    ID = leer_numero(0); 
                    consultar(cliente, ID); 
                    break;
                case 3:
                    System.Console.WriteLine("Ingrese número de transacción a borrar:"); 
                    ID = leer_numero(0); 
                    borrar(cliente, ID); 
                    break;
                case 4:
                    System.Console.WriteLine("Ha sido un gusto - Bye Bye");
                    continuar = 0;
                    break;

            }
        }
    } 
  
    private static void annadir(Customer[] transaccion, int usuarios, int limite, int contador) 
    { 
    	System.Console.WriteLine("Añadir transacción"); 
        // The loop runs only when usuarios is at most limite, else the user is told how many slots
        // are left. It fills slots contador to usuarios - 1.
        if(usuarios > limite) System.Console.WriteLine("Solo quedan "+(limite - contador)+" de "+limite+" registros libres");
        for(int i = contador; i < usuarios && usuarios <= limite; i++) { 
            // The counter is raised before it is assigned, so IDs are 1-based. With contador 0 and
            // usuarios 3, slots 0, 1 and 2 get IDs 1, 2 and 3. contador is a value parameter, so
            // these increments stay inside this method; Main moves its own counter on.
            contador++;
            transaccion[i].ID = contador; 
            System.Console.WriteLine("Ingreso Datos Informativos - usuario nº "+contador); 

            System.Console.Write("Nombre Empresa: "); 
            transaccion[i].Empresa = System.Console.ReadLine(); 
            
            System.Console.Write("Simbolo: "); 
            transaccion[i].Simbolo = System.Console.ReadLine(); 
            
            System.Console.Write("Tipo de Operacion: "); 
            transaccion[i].TOperacion = System.Console.ReadLine(); 
            
            System.Console.Write("Fecha: "); 
            transaccion[i].Fecha = System.Console.ReadLine();
            
            System.Console.Write("Nº de acciones: "); 
            // The numeric fields are asked again until they hold a whole number.
            transaccion[i].NAcciones = leer_numero(0); 
            
            System.Console.Write("Precio: "); 
            transaccion[i].Precio = leer_numero(0); 
            
            System.Console.Write("Comision: "); 
            transaccion[i].Comision = leer_numero(0); 
            
            System.Console.Write("Notas: "); 
            transaccion[i].Notas = System.Console.ReadLine(); 
        } 
  
    } 
    private static void mostrar(Customer[] transaccion, int usuarios, int limite, int contador) { 
        System.Console.WriteLine("=== Relación de Usuarios Ingresados === "); 
        // This uses the same bounds as annadir, so it lists the same slots that were just filled.
        for(int i = contador; i < usuarios && usuarios <= limite; i++) { 

            System.Console.WriteLine("ID: "+transaccion[i].ID); 
            System.Console.WriteLine("Nombre Empresa: "+transaccion[i].Empresa); 
            System.Console.WriteLine("Simbolo: "+transaccion[i].Simbolo); 
            System.Console.WriteLine("Tipo de Operacion: "+transaccion[i].TOperacion); 
            System.Console.WriteLine("Fecha: "+transaccion[i].Fecha);
            System.Console.WriteLine("Nº de acciones: "+transaccion[i].NAcciones); 
            System.Console.WriteLine("Precio: "+transaccion[i].Precio);
            System.Console.WriteLine("Comision: "+transaccion[i].Comision); 
            System.Console.WriteLine("Notas: "+transaccion[i].Notas); 
            System.Console.WriteLine("========================================"); 

        } 
    } 

    private static void consultar(Customer[] transaccion, int ID) { 
        int no_encontrado = 1; 
        // Every slot up to limite is checked, including ones never filled. Unused and deleted
        // slots have ID 0, which no transaction has; the ID != 0 test keeps 0 from matching them.
        for(int i = 0; i < limite; i++) { 
            // The scan does not stop at the first match. Every slot with an equal ID is printed.
            if(ID == transaccion[i].ID && ID != 0) { 
            	System.Console.WriteLine("=== Registro encontrado ===");
            	System.Console.WriteLine("ID: "+transaccion[i].ID); 
	            System.Console.WriteLine("Nombre Empresa: "+transaccion[i].Empresa); 
	            System.Console.WriteLine("Simbolo: "+transaccion[i].Simbolo); 
	            System.Console.WriteLine("Tipo de Operacion: "+transaccion[i].TOperacion); 
	            System.Console.WriteLine("Fecha: "+transaccion[i].Fecha);
	            System.Console.WriteLine("Nº de acciones: "+transaccion[i].NAcciones); 
	            System.Console.WriteLine("Precio: "+transaccion[i].Precio);
	            System.Console.WriteLine("Comision: "+transaccion[i].Comision); 
	            System.Console.WriteLine("Notas: "+transaccion[i].Notas); 
                no_encontrado = 0; 
            } 
        } 
        // The "not found" message appears only when no slot matched.
        if(no_encontrado == 1){ 
            System.Console.WriteLine("No existe el registro indicado"); 
        } 
  
    } 
  
    private static void borrar(Customer[] transaccion, int ID) { 
        int no_existe = 1; 
        for(int i = 0; i < limite; i++) { 
            if(ID == transaccion[i].ID && ID != 0) { 
                // The slot is printed as it was, before it is reset.
                System.Console.WriteLine("=== Registro encontrado ===");
            	System.Console.WriteLine("ID: "+transaccion[i].ID); 
	            System.Console.WriteLine("Nombre Empresa: "+transaccion[i].Empresa); 
	            System.Console.WriteLine("Simbolo: "+transaccion[i].Simbolo); 
	            System.Console.WriteLine("Tipo de Operacion: "+transaccion[i].TOperacion); 
	            System.Console.WriteLine("Fecha: "+transaccion[i].Fecha);
	            System.Console.WriteLine("Nº de acciones: "+transaccion[i].NAcciones); 
	            System.Console.WriteLine("Precio: "+transaccion[i].Precio);
	            System.Console.WriteLine("Comision: "+transaccion[i].Comision); 
	            System.Console.WriteLine("Notas: "+transaccion[i].Notas); 
            	// A matched slot gets ID 0, empty strings and zero amounts, so no search finds it.
            	transaccion[i].ID = 0; 
                transaccion[i].Empresa = string.Empty; 
                transaccion[i].Simbolo = string.Empty; 
                transaccion[i].TOperacion = string.Empty; 
                transaccion[i].Fecha = string.Empty;
                transaccion[i].NAcciones = 0; 
                transaccion[i].Precio = 0;
                transaccion[i].Comision = 0; 
                transaccion[i].Notas = string.Empty;
                no_existe = 0; 
            } 

        } 

        // The failure message appears only when no slot had the requested ID.
        if(no_existe == 1){ 
            System.Console.WriteLine("No existe el registro indicado no ha sido posible eliminar"); 
        } 
    } 

    // Reads a whole number, asking again while the text is not one; at end of input it gives alFinal.
    private static int leer_numero(int alFinal) { 
        string linea; 
        int numero; 
        while((linea = System.Console.ReadLine()) != null) { 
            if(int.TryParse(linea, out numero)) return numero; 
            System.Console.WriteLine("Ingrese un número entero:"); 
        } 
        return alFinal; 
    } 
} 
