/*
 * Drives a rigidbody on each physics tick: a constant forward push along z, plus direct velocity
 * changes on x from D and A and on y from W and S. Opposite keys held together cancel out.
 */
using UnityEngine;

public class PLAYERMOVEMENT : MonoBehaviour
{

    public Rigidbody rb;
    public float ForwardForce = 2000f;
    public float sidewaysForce = 500f;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    void FixedUpdate()
    {
        // A force: at mass 1, 2000 * 0.02 adds 0.8 units/s each physics tick.
        rb.AddForce(0, 0, ForwardForce * Time.fixedDeltaTime,ForceMode.Force);

        if (Input.GetKey("d"))
        {
            // VelocityChange ignores mass, so at a 0.02 s step, 500 * 0.02 adds 10 units/s per
            // tick while held.
            rb.AddForce(sidewaysForce * Time.fixedDeltaTime, 0f, 0f, ForceMode.VelocityChange);
        }
        if (Input.GetKey("a"))
        {
            rb.AddForce(-sidewaysForce * Time.fixedDeltaTime, 0f, 0f, ForceMode.VelocityChange);
        }
        // W and S act on y, not on z.
        if (Input.GetKey("w"))
        {
            rb.AddForce(0f, sidewaysForce * Time.fixedDeltaTime, 0f, ForceMode.VelocityChange);
        }
        if (Input.GetKey("s"))
        {
            rb.AddForce(0f, -sidewaysForce * Time.fixedDeltaTime, 0f, ForceMode.VelocityChange);
        }
            
    }

}
